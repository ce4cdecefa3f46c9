/*
 * Carries an email lowercased on assignment, a RecoveryCode, a NewPassword, a Service string and a
 * key. The other strings are kept exactly as given.
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestResetPassword
    {
        private string email_lowercase;
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
        public string RecoveryCode { get; set; }
        public string NewPassword { get; set; }
        public string Service { get; set; }
        public string Key { get; set; }
    }
}
