/*
 * Describes one recognised meaning object: its value text, its level, its concept id and names,
 * the pattern that was applied with its group indexes, and the span of source text it covers.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class MeaningObject
    {
        public string Val { get; set; }
        public ushort Level { get; set; }
        public string LevelName { get; set; }
        /// <summary>
        /// Marked obsolete in favour of IdConcept, which widens the id from uint to ulong.
        /// </summary>
        [System.Obsolete("Является устаревщим. Воспользуйтесь \"IdConcept\".")]
        public uint Id { get; set; }
        public ulong IdConcept { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Pattern { get; set; }
        public List<int> GroupPatternIndexs { get; set; }
        /// <summary>
        /// Read with OriginTextLength, this gives the start and length of the matched span in the
        /// original text.
        /// </summary>
        public int OriginTextIndex { get; set; }
        public int OriginTextLength { get; set; }
        /// <summary>
        /// Индексы слов, с которыми сочетались примненные паттерны
        /// </summary>
        public HashSet<int> NumberWords { get; set; }
    }
}
