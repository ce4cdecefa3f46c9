using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Pars
{
    /// <summary>
    /// Класс выполнения запроса распознавания объектов
    /// </summary>
    [ValidKey]
    public class RequestMeaningObjects : IRequestBase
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
        /// <summary>
        /// При отправке Request из DS-мастера
        /// </summary>
        public double? MinChanceParserFilter { get; set; }
        /// <summary>
        /// Отключить разбиение на под-предложения.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool DisableProposalDelimiter { get; set; }
        #endregion Поля
    }
}
