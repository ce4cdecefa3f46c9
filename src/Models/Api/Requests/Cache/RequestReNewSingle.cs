using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Cache
{
    /// <summary>
    /// Запрос на кеширования одного концепта.
    /// </summary>
    public class RequestReNewSingle : IRequestBase
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; set; } = String.Empty;

        /// <summary>
        /// ID библиотеки.
        /// </summary>
        public ushort Lib { get; set; }

        /// <summary>
        /// Код.
        /// </summary>
        public uint Id { get; set; }

        /// <summary>
        /// Действие.
        /// </summary>
        public string Action { get; set; } = String.Empty;

        /// <summary>
        /// Модель.
        /// </summary>
        public string Model { get; set; } = String.Empty;

        /// <summary>
        /// Идентификатор родительского концепта.
        /// </summary>
        public string ParentId { get; set; } = String.Empty;

        /// <summary>
        /// Сортировка.
        /// </summary>
        public string Sort { get; set; } = String.Empty;

        /// <summary>
        /// Уровень.
        /// </summary>
        public string Level { get; set; } = String.Empty;

        /// <summary>
        /// Код.
        /// </summary>
        public string Code { get; set; } = String.Empty;

        /// <summary>
        /// Библиотека "А".
        /// </summary>
        public string LibA { get; set; } = String.Empty;

        /// <summary>
        /// Идентификатор "А".
        /// </summary>
        public string IdA { get; set; } = String.Empty;

        /// <summary>
        /// Библиотека "B".
        /// </summary>
        public string LibB { get; set; } = String.Empty;

        /// <summary>
        /// Идентификатор "B".
        /// </summary>
        public string IdB { get; set; } = String.Empty;

        /// <summary>
        /// Значение "А".
        /// </summary>
        public string ValueA { get; set; } = String.Empty;

        /// <summary>
        /// Значение "B".
        /// </summary>
        public string ValueB { get; set; } = String.Empty;

        /// <summary>
        /// Значение "С".
        /// </summary>
        public string ValueC { get; set; } = String.Empty;

        /// <summary>
        /// Значение "D".
        /// </summary>
        public string ValueD { get; set; } = String.Empty;

        /// <summary>
        /// Счетчик.
        /// </summary>
        public string Count { get; set; } = String.Empty;

        /// <summary>
        /// ID главного ключа.
        /// </summary>
        public string MasterId { get; set; } = String.Empty;

        /// <summary>
        /// Локаль.
        /// </summary>
        public string Lang { get; set; } = String.Empty;

        /// <summary>
        /// Пола.
        /// </summary>
        public string Field { get; set; } = String.Empty;

        /// <summary>
        /// Текст.
        /// </summary>
        public string Text { get; set; } = String.Empty;

        /// <summary>
        /// Значимость.
        /// </summary>
        public string Weight { get; set; } = String.Empty;

        /// <summary>
        /// Актуальность.
        /// </summary>
        public string Popularity { get; set; } = String.Empty;

        /// <summary>
        /// Флаг.
        /// </summary>
        public string Flag { get; set; } = String.Empty;
    }
}
