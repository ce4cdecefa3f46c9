/*
 * Carries a key, an auth key and a numeric Service value.
 */
namespace EvviVel.Models.API.Requests.User
{
    public class RequestAddServiceByAuthkey
    {
        public string Key { get; set; }
        public int Service { get; set; }
        public string AuthKey { get; set; }
    }
}
