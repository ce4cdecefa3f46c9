using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.Anj
{
    /// <summary>
    /// Класс запроса на поиск записей
    /// </summary>
    [ValidKey]
    [MessageValue("Для выполнения запроса на поиск и фильтрацию записей отсутствует ключ")]
    public class RequestSearchConcept : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Текст запроса
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Множество библиотек в котором производим поиск
        /// </summary>
        public HashSet<ushort> Libs { get; set; }
        /// <summary>
        /// Использует ли локаль по умолчанию на портале.
        /// </summary>
        public bool IsLocaleDefault { get; set; } = true;
        /// <summary>
        /// Интеллектуальная функция "Цепь".
        /// </summary>
        public int Chain { get; set; }
        /// <summary>
        /// Интеллектуальная функция "Глубина".
        /// </summary>
        public int Deep { get; set; }
        /// <summary>
        /// Интеллектуальная функция "Фpагментация".
        /// </summary>
        public int Linguistics { get; set; }
        /// <summary>
        /// Пересчёт системных весов концептов в результатах по наличию в найденных концептах результата других концептов из того же результата
        /// </summary>
        public int Secondary { get; set; }
        /// <summary>
        /// Флаг greedy
        /// </summary>
        public int Greedy { get; set; }
        /// <summary>
        /// Флаг searchByLetter
        /// </summary>
        public int LetterSearch { get; set; }
        /// <summary>
        /// Доп. Фильтз пос истории.
        /// </summary>
        public FilterSearch FilterSearch { get; set; }
        /// <summary>
        /// Множество библиотек системы в которых не производим чанковый и бинарный поиск
        /// </summary>
        public HashSet<ushort> Tools { get; set; }
        /// <summary>
        /// Лимит вывода записей из БД
        /// </summary>
        public int LimitCount { get; set; }
        /// <summary>
        /// Словарь заполняется из пользовательского интерфейса и отправляется в ядро.
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// К имеющимся реквизитам добавляет дополнительные, например «нормативность».
        /// </summary>
        public HashSet<string> Extra { get; set; }
        /// <summary>
        /// Включает в выдачу референтные записи лаботориии. (Node, Peak).
        /// </summary>
        public float Chance { get; set; }
        /// <summary>
        /// При редактировании поля словаря при поиске.
        /// </summary>
        public bool IsTryCorrectCulture { get; set; }
        /// <summary>
        /// Реквизитов.
        /// </summary>
        public HashSet<string> Fields { get; set; } = null;
        /// <summary>
        /// Автоматист для различных классификационных схем поиска/парсинга.
        /// </summary>
        public FilterClassification FilterClassification { get; set; }
        #endregion Поля
    }
}
