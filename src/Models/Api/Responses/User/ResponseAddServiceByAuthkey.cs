/*
 * Response that carries only an Alert and no result payload.
 */
namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseAddServiceByAuthkey : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
    }
}
