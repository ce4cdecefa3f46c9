/*
 * Defines two response shapes for parsed concepts. One returns a flat ParsConcept list, and the
 * other splits the entries into Nosology and Symptoms lists, each shape with an Alert.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Pars
{
    public class ResponseParsingConcept : IResponseBase<List<ParsConcept>>
    {
        public List<ParsConcept> Result { get; set; }
        public Alert Alert { get; set; }
    }

    /// <summary>
    /// Ответ распарсенных понятий в словари нозологий и симптомов
    /// </summary>
    public class ResponseParsingConceptDS : IResponseBase
    {
        /// <summary>
        /// Not initialized, so this list is null until it is set.
        /// </summary>
        public List<ParsConcept> Nosology { get; set; }
        public List<ParsConcept> Symptoms { get; set; }
        public Alert Alert { get; set; }
    }
}
