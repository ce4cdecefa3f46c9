/*
 * Semantic graph response whose Graph lists Plex nodes; Names and KeyGraph are keyed by ulong ids
 * and Levels by ushort level ids, and all of them start null.
 */
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetSemantic : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public List<Plex> Graph { get; set; }
        public Dictionary<ulong, string> Names { get; set; }
        public Dictionary<ushort, string> Levels { get; set; }
        public Dictionary<ulong, int> KeyGraph { get; set; }
    }
}
