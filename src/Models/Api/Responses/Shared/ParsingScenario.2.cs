/*
 * Pairs a uint scenario id with its MeaningObject list, which starts empty rather than null.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class ParsingScenario
    {
        public uint IdScenario { get; set; }

        public List<MeaningObject> MeaningObject { get; set; } = new List<MeaningObject>();
    }
}
