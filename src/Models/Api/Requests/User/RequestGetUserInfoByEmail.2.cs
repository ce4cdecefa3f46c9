/*
 * Carries a key and an email that the setter lowercases, so mixed-case input reads back lowercase.
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestGetUserInfoByEmail
    {
        private string email_lowercase;
        public string Key { get; set; }
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
    }
}
