using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// The library is taken from the request when given, otherwise from the header.
    /// </summary>
    public class RequestGetBelList : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Логин пользователя
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Авторизационныый токен пользователя
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Идентификатор пользователя, у которого запрашиваем библиотеки. 
        /// Если значение null или в объекте не указаны, то значения берутся из заголовка.
        /// </summary>
        public UInt16? Lib { get; set; }
    }
}
