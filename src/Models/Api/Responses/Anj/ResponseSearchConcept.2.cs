/*
 * Response pairing an Alert with a flat list of SearchConcept results under the IResponseBase
 * contract.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.ANJ
{
    public class ResponseSearchConcept : IResponseBase<List<SearchConcept>>
    {
        public Alert Alert { get; set; }
        public List<SearchConcept> Result { get; set; }
    }
}
