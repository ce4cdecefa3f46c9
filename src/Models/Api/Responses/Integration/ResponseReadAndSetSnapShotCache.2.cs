/*
 * Same three-Alert shape as ResponseGetAndWriteSnapShotCache: overall, ANJ and index alerts.
 */
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Integration
{
    public class ResponseReadAndSetSnapShotCache
    {
        public Alert Alert { get; set; }
        public Alert AlertANJ { get; set; }
        public Alert AlertIndex { get; set; }
    }
}
