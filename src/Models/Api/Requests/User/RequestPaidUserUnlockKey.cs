/*
 * Request naming one authorization key in UnlockKey, alongside the Key used by external services.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestPaidUserUnlockKey : IRequestBase
    {
        public string Key { get; set; }
        /// <summary>
        /// Ключ авторизации
        /// </summary>
        public string UnlockKey { get; set; }
    }
}
