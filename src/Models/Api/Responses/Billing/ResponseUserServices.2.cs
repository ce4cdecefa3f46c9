/*
 * Response wrapping an Alert and a list of UserService records under the IResponseBase result
 * contract.
 */
using System.Collections.Generic; 
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Billing
{
    public class ResponseUserServices : IResponseBase<List<UserService>>
    {
        public Alert Alert { get; set; }
        public List<UserService> Result { get; set; }
    }
}
