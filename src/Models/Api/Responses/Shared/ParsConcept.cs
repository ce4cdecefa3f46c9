using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Concept matched during parsing, with its position in the input sentence.
    /// </summary>
    public class ParsConcept
    {
        public string Val { get; set; }
        public int Type { get; set; }
        /// <summary>
        /// IdLevel is uint here while ParsTextId.IdLevel is ushort; check the range when converting
        /// between them.
        /// </summary>
        public uint IdLevel  { get; set; }
        ///<summary>
        ///Если уровень не найден в объекте - он добавляется сюда
        ///</summary>
        public string NameLevel  { get; set; }
        /// <summary>
        /// Id is ulong; IdConcept below is uint, so both are kept separately.
        /// </summary>
        public ulong Id  { get; set; }
        /// <summary>
        /// IndexConcept is marked obsolete and forbidden for use.
        /// </summary>
        [System.Obsolete("Запрещено к использованию!")]
        public int IndexConcept { get; set; }
        public uint IdConcept  { get; set; }
        ///<summary>
        ///Если концепт не найден в объекте - он добавляется сюда, В противном случае это поле пустое
        ///</summary>
        public string NameConcept  { get; set; }
        /// <summary>
        /// Chance is a double; its scale is not fixed here.
        /// </summary>
        public double Chance  { get; set; }
        public int Genesis  { get; set; }
        public int Proposal { get; set; }
        /// <summary>
        /// Collocation is a ushort and can hold values from 0 to 65535.
        /// </summary>
        public ushort Collocation  { get; set; }
        /// <summary>
        /// Индексы слов (в тексте входного предложения), с которыми сочетался концепт
        /// </summary>
        public HashSet<int> NumberWord { get; set; }
        /// <summary>
        /// Позиция первого символа концепта во входном предложении
        /// </summary>
        public int OriginTextIndex { get; set; }
        /// <summary>
        /// Длина текстового вхождения концепта в входном предложении
        /// </summary>
        public int OriginTextLength { get; set; }
    }
}
