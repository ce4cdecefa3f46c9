/*
 * Response carrying a list of found concepts in Result plus an Alert, typed through the generic
 * response interface.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Anj
{
    public class ResponseSearchConcept : IResponseBase<List<SearchConcept>>
    {
        public List<SearchConcept> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
