/*
 * Request naming one authorization key in LockKey, alongside the Key used by external services.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestPaidUserLockKey : IRequestBase
    {
        public string Key { get; set; }
        /// <summary>
        /// Ключ авторизации
        /// </summary>
        public string LockKey { get; set; }
    }
}
