/*
 * Response carrying an Alert together with a numeric user id and a list of application names.
 */
using System.Collections.Generic; 
using Alert = EvviVel.Models.Api.Responses.Alert;
 
namespace EvviVel.Models.API.Responses.Billing
{
    public class AlertUserID
    {
        public Alert Alert { get; set; }
        public uint UserId { get; set; }
        public List<string> Applications { get; set; }
    }
}
