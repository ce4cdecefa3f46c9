/*
 * Carries a key, a Service string, an email lowercased on assignment and a password, so "AbC" is
 * stored as "abc".
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestAuthorization
    {
        private string email_lowercase;
        public string Key { get; set; }
        public string Service { get; set; }
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
        public string Password { get; set; }
    }
}
