/*
 * Response carrying only an Alert, with no result payload.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Guest
{
    public class ResponseRegisterUserFromGuest : IResponseBase
    {
        public Alert Alert { get; set; }
    }
}
