/*
 * Holds a nested list of ParsTextId lists and a uint-keyed map of ScenarVariationInfos; both start
 * empty, not null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class ProposolInfo
    {
        public List<List<ParsTextId>> ParsTextIds { get; set; } = new List<List<ParsTextId>>();
        public Dictionary<uint, ScenarVariationInfos> ScenarVariationInfos { get; set; }
            = new Dictionary<uint, ScenarVariationInfos>();

    }
}
