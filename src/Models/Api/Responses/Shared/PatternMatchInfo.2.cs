/*
 * Records the outcome of matching one pattern: its index, chance, success flag, pattern id and
 * code. It also holds the ParsTextId concerned, with that item's index and its word index.
 */
namespace EvviVel.Models.API.Responses.Shared
{
    public class PatternMatchInfo
    {
        public int Index { get; set; }

        public double Chanse { get; set; }

        public bool IsSuccess { get; set; }

        public uint PatternId { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Индекс из ListParsTextId
        /// </summary>
        public int ParseTextIdIndex { get; set; }

        public int NumberWordIndex { get; set; }

        public ParsTextId ParseTextId { get; set; }
    }
}
