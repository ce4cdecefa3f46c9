/*
 * Response carrying three separate Alert values: an overall one, one for ANJ and one for the
 * index.
 */
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Integration
{
    public class ResponseGetAndWriteSnapShotCache
    {
        public Alert Alert { get; set; }
        public Alert AlertANJ { get; set; }
        public Alert AlertIndex { get; set; }
    }
}
