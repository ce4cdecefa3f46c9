/*
 * Carries only a key for a caching request.
 */
namespace EvviVel.Models.API.Requests.Cache
{
    public class RequestCaching
    {
        public string Key { get; set; }

    }
}
