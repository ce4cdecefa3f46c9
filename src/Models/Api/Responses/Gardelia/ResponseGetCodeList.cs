/*
 * Carries an API response: an alert plus a list of string results.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetCodeList : IResponseBase<List<string>>
    {
        public Alert Alert { get; set; }
        public List<string> Result { get; set; }
    }
}
