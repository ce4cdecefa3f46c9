using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Anj
{
    /// <summary>
    /// For example, a request with three queries gives three inner lists, so the position in the
    /// outer list matches the query index.
    /// </summary>
    public class ResponseSearchConceptList : IResponseBase<List<List<SearchConcept>>>
    {
        /// <summary>
        /// Результат стуруктуры [[], []], где каждый порядок сооветсвует индексу входящего запроса
        /// </summary>
        public List<List<SearchConcept>> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
