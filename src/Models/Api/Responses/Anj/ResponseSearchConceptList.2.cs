/*
 * Same shape as ResponseSearchConcept, except that Result is a nested list: a list of
 * SearchConcept lists.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.ANJ
{
    public class ResponseSearchConceptList : IResponseBase<List<List<SearchConcept>>>
    {
        public Alert Alert { get; set; }
        public List<List<SearchConcept>> Result { get; set; }
    }
}
