/*
 * Result pairing a uint user id with an enumerable of uint function ids.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Results
{
    public class ResultCheckRightsAndGetFuncUserId
    {
        public IEnumerable<uint> Funcs { get; set; }
        public uint UserId { get; set; }
    }
}
