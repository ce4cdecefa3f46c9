/*
 * Carries an alert plus a string result, implementing the generic response interface with string.
 */
namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseResetPassword : EvviVel.Interfaces.IResponseBase<string>
    {
        public Alert Alert { get; set; }
        public string Result { get; set; }
    }
}
