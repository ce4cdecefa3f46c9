/*
 * Response pairing an Alert with a dictionary from a ulong key to a string name.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDB : Interfaces.IResponseBase<Dictionary<ulong, string>>
    {
        public Alert Alert { get; set; }
        public Dictionary<ulong, string> Result { get; set; }
    }
}
