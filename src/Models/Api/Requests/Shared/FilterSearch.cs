using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Фильтр с Libs, LevelRoutes.
    /// </summary>
    public class FilterSearch
    {
        /// <summary>
        /// Коллекция плеч поиска.
        /// </summary>
        public List<Pair> Arms { get; set; }

        /// <summary>
        /// Ограничение по уровням концептов.
        /// </summary>
        public HashSet<ushort> SelectLevelConcept { get; set; }

        /// <summary>
        /// Уровни и связи.
        /// </summary>
        public HashSet<LevelRoute> LevelRoutes { get; set; }

        /// <summary>
        /// Глубина поиска.
        /// </summary>
        public int Deep { get; set; }

        /// <summary>
        /// Ограничение по уровням концептов.
        /// </summary>
        public HashSet<ushort> SelectLevelB { get; set; }

        /// <summary>
        /// Список ключей.
        /// </summary>
        public HashSet<ulong> SelectLongIDB { get; set; }

        /// <summary>
        /// Ограничение по уровням концептов.
        /// </summary>
        public Dictionary<ulong, HashSet<ulong>> SelectLongIDBByIDA { get; set; }

        /// <summary>
        /// Список скрытых по уровням концептов.
        /// </summary>
        public HashSet<ushort> InvisibleLevelB { get; set; }

        /// <summary>
        /// Список отфильтрованных по уровням концептов.
        /// </summary>
        public HashSet<ushort> IgnoreLevelB { get; set; }

        /// <summary>
        /// Список по библиотекам, который не обрабатывается.
        /// </summary>
        public HashSet<ushort> IgnoreLibB { get; set; }

        /// <summary>
        /// Список отфильтрованных ключей.
        /// </summary>
        public HashSet<ulong> IgnoreLongIDB { get; set; }
    }
}
