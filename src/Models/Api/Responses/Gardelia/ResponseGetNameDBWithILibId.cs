/*
 * Response pairing an Alert with string names keyed by Pair instead of by a single ulong.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDBWithILibId : Interfaces.IResponseBase<Dictionary<Pair, string>>
    {
        public Alert Alert { get; set; }
        public Dictionary<Pair, string> Result { get; set; }
    }
}
