/*
 * Response whose Result is a uint, which is zero when left unset.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseGenerateUserByAuthkey : IResponseBase<uint>
    {
        public Alert Alert { get; set; }
        public uint Result { get; set; }
    }
}
