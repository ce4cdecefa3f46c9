/*
 * Response with an Alert and a nullable user id that stays null when no id is set.
 */
using EvviVel.Interfaces;
using EvviVel.Models.API.Requests.Registration; 
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.Registration
{
    public class ResponseRegisterUserByUser
    {
        public Alert  Alert { get; set; }
        public int? UserId { get; set; }
    }
}
