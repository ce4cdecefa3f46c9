/*
 * Carries a new user's email, names, role code and optional service number, together with the
 * parent's key, auth key and optional service number.
 */
namespace EvviVel.Models.API.Requests.Registration
{
    public class RequestRegisterUserByUser
    {
        private string emailLower;
        public string Key { get; set; }
        public int? Service { get; set; }
        /// <summary>
        /// Stored lowercased, so "AbC" reads back as "abc".
        /// </summary>
        public string Email { get => emailLower; set => emailLower = value.ToLower(); }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string ParentKey { get; set; }
        public string ParentAuthkey { get; set; }
        public int? ParentService { get; set; }
        public string RoleCode { get; set; }
    }
}
