/*
 * Response returning an AuthKey string together with an Alert.
 */
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Guest
{
    public class ResponseCreate
    {
        public string AuthKey { get; set; }
        public Alert Alert { get; set; }
    }
}
