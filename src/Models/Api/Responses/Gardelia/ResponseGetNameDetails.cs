/*
 * Response pairing an Alert with BelNameSmall entries held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDetails : Interfaces.IResponseBase<List<List<BelNameSmall>>>
    {
        public Alert Alert { get; set; }
        public List<List<BelNameSmall>> Result { get; set; }
    }
}
