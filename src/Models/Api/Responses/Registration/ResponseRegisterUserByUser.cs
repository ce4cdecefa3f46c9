/*
 * Registration response with an Alert and a nullable UserId that stays null unless it is set.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Registration
{
    public class ResponseRegisterUserByUser: IResponseBase
    {
        public Alert Alert { get; set; }
        public uint? UserId { get; set; }
    }
}
