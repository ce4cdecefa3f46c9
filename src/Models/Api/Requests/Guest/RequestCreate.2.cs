/*
 * Carries a key and an application name for a guest request.
 */
namespace EvviVel.Models.API.Requests.Guest
{
    public class RequestCreate
    {
        public string Key { get; set; }
        public string Application { get; set; }
    }
}
