/*
 * Response with an Alert and two string lists, Names and NamesShort, in place of a single Result.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetName : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public List<string> Names { get; set; }
        public List<string> NamesShort { get; set; }
    }
}
