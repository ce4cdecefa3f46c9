/*
 * Holds a single authorization token, with no Key and no request interface.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestAuthExit
    {
        public string AuthKey { get; set; }
    }
}
