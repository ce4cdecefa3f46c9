using EvviVel.Interfaces;
using EvviVel.Models.Enums.Index;
using EvviVel.Models.Enums;
using System;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// A semantic search request for a single Text.
    /// </summary>
    public class RequestGetSemantic : IRequestBase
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
        /// Id инструментария поиска
        /// </summary>
        public List<ushort> Tool { get; set; }
        /// <summary>
        /// Перечень БЗ
        /// </summary>
        public List<ushort> Lib { get; set; }
        /// <summary>
        /// Маркер применения лемматизации
        /// rus - в запрос входит русский текст
        /// eng - в запрос входит английсий текст
        /// </summary>
        public string Processing { get; set; }
        /// <summary>
        /// This encoding switch has no documented values here.
        /// </summary>
        public int Binarization { get; set; }
        /// <summary>
        /// Лимит в долях наиболее эффективных семантических гнезд для результата
        /// Приоритет у LF
        /// -1 - в игнор все таблицы, приоритет у LL, используется для поиска по кодам
        /// 0 - все таблицы
        /// 1 - DescriptionTable - таблица максимального соответствия descriptor_id заданному в поиске
        /// 2 - NameTable - таблица максимального соответствия value_id заданному в поиске
        /// 3 - CombinationTable_variant1 - таблица  максимального соответствия value_id_1 + descriptor_id_1
        /// 4 - CombinationTable_variant2 - таблица максимального соответствия value_id_2 + descriptor_id_1
        /// 5 - CombinationTable_variant5 - таблица максимального соответствия descriptor_id_3 + value_id_1 + value_id_2
        /// 6 - CombinationTable_variant6 - таблица максимального соответствия value_id_1 + value_id_2 + descriptor_id_3
        /// 7 - CombinationTable_variant7 - таблица максимального соответствия value_id_1 + value_id_2 + descriptor_id_3 для крайнего правого символа от скобок
        /// 8 - CombinationTable_variant11 - таблица максимального соответствия: descriptor_id_1 + value_id_1 + descriptor_id_2 + value_id_2 под гранью value_id_3
        /// 9 - CombinationTable_variant12 - таблица максимального соответствия: descriptor_id_1 + value_id_1 + descriptor_id_2 + value_id_2 + descriptor_id_3 
        /// 10 - CombinationTable_variant12_e - таблица максимального соответствия :descriptor_id_1 + value_id_1 + descriptor_id_2 + value_id_2 + descriptor_id_3
        /// для крайнего правого символа от скобок
        /// </summary>
        public List<ushort> Level { get; set; }
        /// <summary>
        /// Списочная строка идентификаторов понятий, которые нужно исключить из семантического гнезда
        /// </summary>
        public List<string> LibId { get; set; }
        /// <summary>
        /// Fild
        /// </summary>
        public short Route { get; set; }
        /// <summary>
        /// Глубина спуска по гнезду
        /// </summary>
        public short Deep { get; set; }
        /// <summary>
        /// Поисковая строка слова-термина
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Если параметр указан и соответствует IETF STD 73, значение "string" заменяется на 
        /// соответствующее локали понятий, е.g. "en-us", "fr-fr"
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// Нужно обязательно установить Locale
        /// Устанавливает какие именно таблицы должны быть доступны, если null или false, то будут подключены все таблицы
        /// в противном случаи будет строго указанный язык и язык по умолчанию
        /// </summary>
        public bool IsForcedDefaultLocale { get; set; }
        /// <summary>
        /// These B-side filters use sets, so repeated values have no effect.
        /// </summary>
        public HashSet<UInt16> SelectLevelB { get; set; }
        /// <summary>
        /// Texts is a list field alongside the single Text.
        /// </summary>
        public List<string> Texts { get; set; }
        public HashSet<UInt64> SelectLongIDB { get; set; }
        /// <summary>
        /// Maps an IDA to the IDB values selected for it.
        /// </summary>
        public Dictionary<UInt64, HashSet<UInt64>> SelectLongIDBByIDA { get; set; }
        public HashSet<UInt16> InvisibleLevelB { get; set; }
        /// <summary>
        /// NextArm is an enum from the index enums.
        /// </summary>
        public NextArm NextArm { get; set; }
        /// <summary>
        /// Levels, libraries and LongIDs listed in these sets are excluded from the result.
        /// </summary>
        public HashSet<UInt16> IgnoreLevelB { get; set; }
        public HashSet<UInt16> IgnoreLibB { get; set; }
        public HashSet<UInt64> IgnoreLongIDB { get; set; }
    }
}
