using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Pars
{
    public class RequestParsingConcept
    {
        public string Key { get; set; }
        public string AuthKey { get; set; }
        public List<ushort> Lib { get; set; }
        public List<ushort> Tool { get; set; } // Орудия 0 - синтез методом «строка-слово», 1 - синтез методом «слово-строка»
        public string Text { get; set; } // Текст задачи.
        public List<string> Texts { get; set; }
        /// <summary>
        /// 0 uses the average over the whole text, and 1 computes the value per word.
        /// </summary>
        public int Chain { get; set; } = 0;// 0 - средняя R (Сложность цепочек понятий) по всему Тексту // 1 - R(Сложность цепочек понятий) применительно к каждому слову
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        public int Classif { get; set; } = 0;
    }
}
