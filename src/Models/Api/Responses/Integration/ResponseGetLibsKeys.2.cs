/*
 * Response wrapping an Alert and a dictionary of LibKeyLPU values keyed by uint, under the
 * IResponseBase contract.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Integration
{
    public class ResponseGetLibsKeys : IResponseBase<Dictionary<uint, LibKeyLPU>>
    {
        public Alert Alert { get; set; }
        public Dictionary<uint, LibKeyLPU> Result { get; set; }
    }
}
