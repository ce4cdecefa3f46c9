/*
 * Response whose Result is a single string carried alongside the Alert.
 */
namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseAuthorization : Interfaces.IResponseBase<string>
    {
        public Alert Alert { get; set; }
        public string Result { get; set; }
    }
}
