using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Concept search hit. Extra and NamesByField may be null when no extra data is returned.
    /// </summary>
    public class SearchConcept
    {
        public ushort Lib { get; set; }
        public uint Id { get; set; }
        public string Name { get; set; }
        public string NameSearch { get; set; }
        /// <summary>
        /// Id уровня возвращаемого концепта
        /// </summary>
        public ushort Idlevel { get; set; }
        /// <summary>
        /// Level holds the level name; Idlevel holds its id.
        /// </summary>
        public string Level { get; set; }
        /// <summary>
        /// Процент уверенности для возвращаемого элемента. 100%
        /// </summary>
        public double Chance { get; set; }
        /// <summary>
        /// Вид обнаружения
        /// </summary>
        public int Genesis { get; set; }
        /// <summary>
        /// Дополнительная (расширенная) информация концепта
        /// </summary>
        public Dictionary<string, string> Extra { get; set; }
        /// <summary>
        /// Имена закэшированные по имени конфигурации
        /// </summary>
        public Dictionary<string, List<string>> NamesByField { get; set; }
    }
}
