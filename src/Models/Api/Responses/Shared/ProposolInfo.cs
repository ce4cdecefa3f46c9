using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// ParsTextIds is a list of lists; each inner list holds one variant of significant objects.
    /// </summary>
    public class ProposolInfo
    {
        /// <summary>
        /// Starts empty so callers can add to it without creating the list first.
        /// </summary>
        public List<List<ParsTextId>> ParsTextIds { get; set; } =
            new List<List<ParsTextId>>();
        /// <summary>
        /// Какой id сценария приминил паттерны и какой для этого необходим паттерн
        /// </summary>
        public Dictionary<uint, ScenarVariationInfos> ScenarVariationInfos { get; set; } = new Dictionary<uint, ScenarVariationInfos>();
    }
}
