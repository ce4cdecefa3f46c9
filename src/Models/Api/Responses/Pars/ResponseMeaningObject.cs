/*
 * Carries an API response: an Alert plus a list of ParsingScenario maps.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Pars
{
    public class ResponseMeaningObject : IResponseBase<List<Dictionary<ushort, ParsingScenario>>>
    {
        public Alert Alert { get; set; }
        /// <summary>
        /// Each entry is its own ushort-keyed dictionary; null until assigned.
        /// </summary>
        public List<Dictionary<ushort, ParsingScenario>> Result { get; set; }
    }
}
