using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Pars
{
    /// <summary>
    /// Класс запроса расширенного распознавания объектов
    /// </summary>
    public class RequestMeaningObjectsInfo : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Обрабатываемый текст
        /// </summary>
        public List<string> Texts { get; set; }
        /// <summary>
        /// Ids библиотек для фильтрации
        /// </summary>
        public List<ushort> Libs { get; set; }
        /// <summary>
        /// Алгоритм проверки настроек фильтра (изнутри или снаружи)
        /// </summary>
        public uint? Method { get; set; }
        /// <summary>
        /// Фрагментация найденных предложений
        /// </summary>
        public int? Fragmentation { get; set; }
        #endregion Поля
    }
}
