/*
 * Request that carries only a Key, without the validation attributes other requests use.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Cache
{
    public class RequestSyncDbForcePull : IRequestBase
    {
        /// <summary>
        /// Ключ .
        /// </summary>
        public string Key { get; set; }
    }
}
