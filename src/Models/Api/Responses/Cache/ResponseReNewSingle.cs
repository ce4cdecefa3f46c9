/*
 * Cache-renewal response variant whose Result is one string, next to the Alert.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Cache
{
    public class ResponseReNewSingle : IResponseBase<string>
    {
        public Alert Alert { get; set; }

        public string Result { get; set; }
    }
}
