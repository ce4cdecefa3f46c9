using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// The keys of the outer map are library numbers, each with its own field-to-values filter.
    /// </summary>
    public class RequestGetVarcharWhere : IRequestBase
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
        /// Запрос пар библиотек и фильтров
        /// </summary>
        //полный вариант: "Nid": { "Data": [ {"Lib": [ {"Fields": [ {"Name": [""], "Value": [null]}]}]}]}
        public Dictionary<ushort, Dictionary<string, HashSet<string>>> Request { get; set; }
    }
}
