/*
 * Response pairing an Alert with a plain list of strings as its Result.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetCode : Interfaces.IResponseBase<List<string>>
    {
        public Alert Alert { get; set; }
        public List<string> Result { get; set; }
    }
}
