/*
 * Holds an Alert and two separate ParsConcept lists, Nosology and Symptoms, as public fields
 * rather than properties; it does not implement IResponseBase.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Requests.Shared;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Pars
{
    public class ResponseParsingConceptDS
    {
        public Alert Alert;
        public List<ParsConcept> Nosology;
        public List<ParsConcept> Symptoms;
    }
}
