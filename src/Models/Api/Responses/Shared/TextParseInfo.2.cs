/*
 * Holds a text and two ushort-keyed maps, one of ProposolInfo and one of ParsingScenario; both
 * maps start empty rather than null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class TextParseInfo
    {
        public string Text { get; set; }
        public Dictionary<ushort, ProposolInfo> ProposolInfos { get; set; } 
            = new Dictionary<ushort, ProposolInfo>();
        public Dictionary<ushort, ParsingScenario> ParsingScenarios { get; set; } 
            = new Dictionary<ushort, ParsingScenario>();      
    }
}
