/*
 * Pairs a status Alert with strings keyed by object. Keys compare by their own Equals, so a boxed
 * int 5 and a ulong 5 are distinct keys.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetNameDB : IResponseBase<Dictionary<object, string>>
    {
        public Alert Alert { get; set; }

        public Dictionary<object, string> Result { get; set; }
    }
}
