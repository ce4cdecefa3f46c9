/*
 * Collects the meaning objects under one uint scenario id; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class ParsingScenario
    {
        public uint IdScenario { get; set; }
        public List<MeaningObject> MeaningObject { get; set; } = new();
    }
}
