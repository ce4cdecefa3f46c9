namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Информация о совпавшем паттерне
    /// </summary>
    public class PatternMatchInfo
    {

        /// <summary>
        /// Номер итерации прохода по предложению
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Вес последовательности категорий
        /// </summary>
        public double Chanse { get; set; }
        /// <summary>
        /// Было ли полное совпадение
        /// </summary>
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Совпавший паттерн
        /// </summary>
        public uint PatternId { get; set; }
        /// <summary>
        /// Префикс для последовательности категорий
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Индес совпавшего значимого объекта
        /// </summary>
        public int ParseTextIdIndex { get; set; }
        /// <summary>
        /// Индекс слова, с которым сочетался паттерн
        /// </summary>
        public int NumberWordIndex { get; set; }
        /// <summary>
        /// Holds the matched object itself; ParseTextIdIndex above gives its position.
        /// </summary>
        public ParsTextId ParseTextId { get; set; }
    }
}
