/*
 * Response with one Alert, a list of further Alerts and a list of TextParseInfo results.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Pars
{
    public class ResponseMeaningObjectInfo : IResponseBase<List<TextParseInfo>>
    {
        public Alert Alert { get; set; }
        public List<Alert> Alerts { get; set; }
        /// <summary>
        /// Result starts as an empty list, while Alerts starts null.
        /// </summary>
        public List<TextParseInfo> Result { get; set; } = new List<TextParseInfo>();
    }
}
