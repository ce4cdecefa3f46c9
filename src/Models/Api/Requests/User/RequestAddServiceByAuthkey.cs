using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Attaches a service to the user identified by AuthKey; the service is given by a numeric
    /// code.
    /// </summary>
    public class RequestAddServiceByAuthkey : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Сервис по которому нужно добавить
        /// </summary>
        public UInt32 Service { get; set; }
        /// <summary>
        /// Ключ пользователя
        /// </summary>
        public string AuthKey { get; set; }
    }
}
