/*
 * Holds a scenario id and a uint-keyed map of PatternMatchInfo variations, which starts empty.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class ScenarVariationInfos
    {
        public uint ScenarId { get; set; }       
        public Dictionary<uint, PatternMatchInfo> Variations { get; set; } = new Dictionary<uint, PatternMatchInfo>();
    }
}
