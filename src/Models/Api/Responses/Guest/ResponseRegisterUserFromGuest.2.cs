/*
 * Response carrying only an Alert, with no result payload.
 */
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Guest
{
    public class ResponseRegisterUserFromGuest
    {
        public Alert Alert { get; set; }
    }
}
