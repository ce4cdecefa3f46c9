/*
 * Response that carries only an Alert and no result payload.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.User
{
    public class ResponsePaidUserUnlockKey : IResponseBase
    {
        public Alert Alert { get; set; }
    }
}
