using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Both dictionaries start empty. Their ushort keys are scenario numbers, and the same key
    /// links a ProposolInfo to its ParsingScenario.
    /// </summary>
    public class TextParseInfo
    {
        /// <summary>
        /// Оригинальный переданый текст
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Сценарий => Информация о предложениях
        /// </summary>
        public Dictionary<ushort, ProposolInfo> ProposolInfos { get; set; } =
            new Dictionary<ushort, ProposolInfo>();

        /// <summary>
        /// Сценарий - Смыслообьект
        /// </summary>
        public Dictionary<ushort, ParsingScenario> ParsingScenarios { get; set; } = 
            new Dictionary<ushort, ParsingScenario>();
    }

}
