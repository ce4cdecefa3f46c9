/*
 * Response pairing an Alert with a list of ParsConcept results under the IResponseBase contract.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Pars
{
    public class ResponseParsingConcept : IResponseBase<List<ParsConcept>>
{
  public Alert Alert { get; set; }
  public List<ParsConcept> Result { get; set; }
}
}
