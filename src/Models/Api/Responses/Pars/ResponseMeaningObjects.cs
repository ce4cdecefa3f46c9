/*
 * Response whose Result is a list of dictionaries, each mapping a ushort key to a ParsingScenario
 * holding its meaning objects.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Pars
{
    public class ResponseMeaningObjects : IResponseBase<List<Dictionary<ushort, ParsingScenario>>>
    {
        public Alert Alert { get; set; }
        public List<Dictionary<ushort, ParsingScenario>> Result { get; set; }
    }
}
