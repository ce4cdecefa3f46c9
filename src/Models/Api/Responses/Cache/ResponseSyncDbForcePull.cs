/*
 * Response carrying only an Alert, with no result payload.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Cache
{
    public class ResponseSyncDbForcePull : IResponseBase
    {
        public Alert Alert { get; set; }
    }
}
