/*
 * Carries a key, an auth key, and both a Service and a ChildService string.
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestGenerateUserByAuthkey
    {
        public string Key { get; set; }
        public string AuthKey { get; set; }
        public string Service { get; set; }
        public string ChildService { get; set; }
    }
}
