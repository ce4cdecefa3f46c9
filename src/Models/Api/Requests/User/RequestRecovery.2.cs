/*
 * Carries an email, lowercased when assigned, plus a Service string and a key.
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestRecovery
    {
        private string email_lowercase;
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
        public string Service { get; set; }
        public string Key { get; set; }
    }
}
