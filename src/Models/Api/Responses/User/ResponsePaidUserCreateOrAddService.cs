/*
 * Response holding an Alert, a Key string, a uint UserId, a uint Application and a long EndDate.
 */
namespace EvviVel.Models.Api.Responses.User
{
    public class ResponsePaidUserCreateOrAddService : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public string Key { get; set; }
        public uint UserId { get; set; }
        public uint Application { get; set; }
        public long EndDate { get; set; }
    }
}
