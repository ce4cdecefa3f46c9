/*
 * Carries an API response with text parse results and alerts.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Pars
{
    public class ResponseMeaningObjectInfo : IResponseBase<List<TextParseInfo>>
    {
        public Alert Alert { get; set; }
        /// <summary>
        /// Starts as an empty list, while Alert and Alerts stay null until set.
        /// </summary>
        public List<TextParseInfo> Result { get; set; } = new List<TextParseInfo>();
        /// <summary>
        /// Holds several alerts alongside the single Alert property.
        /// </summary>
        public List<Alert> Alerts { get; set; }
    }
}
