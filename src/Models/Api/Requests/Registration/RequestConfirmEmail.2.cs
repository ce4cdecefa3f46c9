/*
 * Carries an email, Code, Service, ParentId and NewPassword for an email confirmation call.
 */
namespace EvviVel.Models.API.Requests.Registration
{
    public class RequestConfirmEmail
    {
        private string email_lowercase;
        public string Key { get; set; }
        /// <summary>
        /// Lowercased on assignment, so whatever casing the caller sends reads back lowercase, for
        /// example "AbC" as "abc".
        /// </summary>
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
        public string Code { get; set; }
        public string Service { get; set; }
        public string ParentId { get; set; }
        public string NewPassword { get; set; }
    }
}
