using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Pars
{
    /// <summary>
    /// Класс запроса парсинга
    /// </summary>
    [ValidKey]
    public class RequestParsingConcept : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Ключ авторизации пользователя
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Библиотеки
        /// </summary>
        public List<ushort> Lib { get; set; }
        /// <summary>
        /// Инструменты
        /// </summary>
        public List<ushort> Tool { get; set; }
        /// <summary>
        /// Поле ввода
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Поля ввода
        /// </summary>
        public List<string> Texts { get; set; }
        /// <summary>
        /// Параметр цепочки
        /// </summary>
        public int Chain { get; set; }
        /// <summary>
        /// Параметр классификации
        /// </summary>
        public int Classif { get; set; }
        /// <summary>
        /// Фрагментация
        /// </summary>
        public int? Fragmentation { get; set; }
        #endregion Поля
    }
}
