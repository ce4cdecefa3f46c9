/*
 * Carries registration details: key, Service, email, password, name parts, LpuName, Department,
 * ParentId and RoleCode.
 */
namespace EvviVel.Models.API.Requests.Registration
{
    public class RequestRegistrationSend
    {
        private string email_lowercase;
        public string Key { get; set; }
        public string Service { get; set; }
        /// <summary>
        /// Lowercased on assignment. Unlike RequestRegisterUserByUser, Service here is a string,
        /// not a nullable int.
        /// </summary>
        public string Email { get { return email_lowercase; } set { email_lowercase = value.ToLower(); } }
        public string Password { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LpuName { get; set; }
        public string Department { get; set; }
        public string ParentId { get; set; }
        public string RoleCode { get; set; }
    }
}
