using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.Billing
{
    /// <summary>
    /// Запрос на проверку действий и получения списка возможных функций.
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    public class RequestCheckRightsAndGetFunc : IRequestBase
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; set; }
        
        /// <summary>
        /// Ключ авторизации.
        /// </summary>
        public string AuthKey { get; set; }
        
        /// <summary>
        /// Application.
        /// </summary>
        public uint? Application { get; set; }
        
        /// <summary>
        /// Api.
        /// </summary>
        public uint? Api { get; set; }

        /// <summary>
        /// К вызову, CallCount.
        /// </summary>
        public uint? CallCount { get; set; }
        
        /// <summary>
        /// Gateways.
        /// </summary>
        public IEnumerable<Gateway> Gateways { get; set; }
       
        /// <summary>
        /// Нужны ли функции.
        /// </summary>
        public bool? IsSkipFuncs { get; set; }
    }
}
