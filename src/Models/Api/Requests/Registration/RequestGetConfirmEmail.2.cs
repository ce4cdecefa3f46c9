/*
 * Carries a key, an email lowercased on assignment, an optional Service number that is null when
 * absent, and a MessageType value.
 */
using EvviVel.Models.Enums.Billing;

namespace EvviVel.Models.API.Requests.Registration
{
    public class RequestGetConfirmEmail
    {
        private string _email;
        public string Key { get; set; }
        public string Email { get => _email; set => _email = value.ToLower(); }
        public int? Service { get; set; }
        public GetConfirmEmailMessageType MessageType { get; set; }
    }
}
