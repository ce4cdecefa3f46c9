using System.Collections.Generic;
using EvviVel.Models.Enums.Gardelia;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Группа для объединения, ссылается на только на id без библиотеки (библиотека групповая)
    /// </summary>
    public class UnionConceptsGroup
    {
        /// <summary>
		/// Действия над объединяемыми концептами — массовые операции.
		/// </summary>
        public UnionConceptsAction Action { get; set; }

        /// <summary>
		/// Режим работы
		/// </summary>
        public UnionConceptsMode Mode { get; set; }

        /// <summary>
        /// Идентификатор юзера.
        /// </summary>
        public uint User { get; set; }

        /// <summary>
        /// Доноры должны быть одной библиотеки, так как сердце концепты не могут быть объединены с объектами или реперными точками и т.д.
        /// </summary>
        public HashSet<ReadOnlyPair> Donors { get; set; }
    }
}
