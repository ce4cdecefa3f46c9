/*
 * Carries a key, auth key, email, password, name parts and application name. Unlike the other
 * email-bearing requests here, Email is stored as given, not lowercased.
 */
namespace EvviVel.Models.API.Requests.Guest
{
    public class RequestRegisterUserFromGuest
    {
        public string Key { get; set; }
        public string AuthKey { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Application { get; set; }
    }
}
