using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Pars
{
    /// <summary>
    /// Запрос парсинга на дискриптивную симантику.
    /// </summary>
    [ValidKey]
    public class RequestParsingConceptDS : IRequestBase
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Логин.
        /// </summary>
        public string Login { get; set; }
        
        /// <summary>
        /// Ключ авторизации.
        /// </summary>
        public string AuthKey { get; set; }
        
        /// <summary>
        /// Библиотеки.
        /// </summary>
        public List<ushort> Lib { get; set; }
        
        /// <summary>
        /// Инструменты.
        /// </summary>
        public List<ushort> Tool { get; set; }
        
        /// <summary>
        /// Диагноз.
        /// </summary>
        public string Diagnosis { get; set; }
        
        /// <summary>
        /// Жалобы.
        /// </summary>
        public string Complaints { get; set; }
        
        /// <summary>
        /// Фрагментация.
        /// </summary>
        public int? Fragmentation { get; set; }
    }
}
