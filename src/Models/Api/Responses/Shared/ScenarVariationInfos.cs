/*
 * Holds the pattern matches for one scenario id, keyed by uint; the dictionary starts empty, not
 * null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class ScenarVariationInfos
    {
        public uint ScenarId { get; set; }
        public Dictionary<uint, PatternMatchInfo> Variations { get; set; } = new Dictionary<uint, PatternMatchInfo>();
    }
}
