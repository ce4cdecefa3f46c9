using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    ///Значимый объект (СО) (вариант по 2022-11-29) - Слово, выражения или набор слов, 
    ///которые мы можем сочетать по таблице паттернов, далее мы получим концепт или уровень
    /// </summary>
    public class ParsTextId
    {
        /// <summary>
        /// Текст СО
        /// </summary>
        public string Val { get; set; }
        /// <summary>
        /// Тип найденого СО( связано с типом перебора. 0 - индекс-уровень, 2 - индекс-концепт, 1 - бд-название элемента, 3 - не распознан, 4 - одинарный символ, 5 - двойной символ)
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// Индекс концепта в его библиотеке кэшированных концептов (если СО не найден, то 0) (Индекс в своей БД)
        /// </summary>
        [System.Obsolete("Запрещено к использованию!")]
        public int IndexConcept { get; set; }
        /// <summary>
        /// IdLib is the library id that goes with IdConcept.
        /// </summary>
        public ushort IdLib { get; set; }
        /// <summary>
        /// Id концепта к которому относится СО
        /// </summary>
        public uint IdConcept { get; set; }
        /// <summary>
        /// Индекс уровня в его библиотеке кэшированных уровней (если СО не уровень, то 0) (Индекс в своей БД)
        /// </summary>
        [System.Obsolete("Запрещено к использованию!")]
        public int IndexLevel { get; set; }
        /// <summary>
        /// Id уровня к которому относится СО
        /// </summary>
        public ushort IdLevel { get; set; }
        /// <summary>
        /// Id названия концепта к которому относится СО
        /// </summary>
        public int IdName { get; set; }
        /// <summary>
        /// Name and SintezName are separate strings; either may be null.
        /// </summary>
        public string Name { get; set; }
        public string SintezName { get; set; }
        /// <summary>
        /// IdA and IdB are int, unlike the ulong link ids used in Plex.
        /// </summary>
        public int IdA { get; set; }
        public int IdB { get; set; }
        /// <summary>
        /// Длина перебора
        /// </summary>
        public byte Quantity { get; set; }
        /// <summary>
        /// Индексы слов, с которыми сочетались примненные паттерны
        /// </summary>
        public HashSet<int> NamberWord { get; set; }
        /// <summary>
        /// Позиция первого символа значимого объекта в входном предложении
        /// </summary>
        public int OriginTextIndex { get; set; }
        /// <summary>
        /// Длина текстового вхождения значимого объекта в входном предложении
        /// </summary>
        public int OriginTextLength { get; set; }
        /// <summary>
        /// Chance is a match weight stored as a double.
        /// </summary>
        public double Chance { get; set; }
        /// <summary>
        /// Key1 and Key2 are short values used as an opaque pair of keys.
        /// </summary>
        public short Key1 { get; set; }
        public short Key2 { get;set; }
        /// <summary>
        /// NumberGroup and Paragraph locate the object within the text structure.
        /// </summary>
        public ushort NumberGroup { get; set; }
        public int Paragraph { get; set; }

        /// <summary>
        /// Порядковый номер сценирования предложения (на 2023-03-07) (до этого был концепт-триплет)
        /// </summary>
        public int Proposal { get; set; }
    }
}
