/*
 * Registration response with an Alert plus Login and Password strings, both of which stay null
 * until set.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Registration
{
    public class ResponseRegistrationAnonymousUser : IResponseBase
    {
        public Alert Alert { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
