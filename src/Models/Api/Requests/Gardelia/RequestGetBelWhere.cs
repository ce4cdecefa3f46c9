using System;
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// Filters map a field name to a set of accepted values, so duplicate values have no effect.
    /// </summary>
    public class RequestGetBelWhere : IRequestBase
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
        /// Номер библиотеки
        /// </summary>
        public UInt16? Lib { get; set; } //полный вариант: "Idu": {"Data" : [ { "Lib" : [ { "Pass": [null]}]}]}, 
        /// <summary>
        /// Поисковый запрос
        /// </summary>
        public Dictionary<string, HashSet<string>> Filtrs { get; set; }
    }
}
