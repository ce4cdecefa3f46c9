using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Shared
{
    /// <summary>
    /// Filters for a graph search. The selection and ignore sets all default to null, and a null
    /// set skips its check.
    /// </summary>
    public class FilterSearch
    {
        /// <summary>
        /// Arms and LevelRoutes have no initializer, so both start null unless the request sets
        /// them.
        /// </summary>
        public List<Pair> Arms { get; set; }
        public HashSet<LevelRoute> LevelRoutes { get; set; } // information how enrich graph level by level

        // forcing search using requred nodes on each level (conditions: find only concept and keywords on each level)
        // if null then no check
        public HashSet<ushort> SelectLevelConcept { get; set; } = null; // found concepts (concept types levels) .
        // if null then no check
        public HashSet<ushort> SelectLevelB { get; set; } = null; // found keywords (required nodes levels) .
        // if null then no check
        public HashSet<ulong> SelectLongIDB { get; set; } = null;
        // if null then no check
        public Dictionary<ulong, HashSet<ulong>> SelectLongIDBByIDA { get; set; } = null;

        /// <summary>
        /// Also defaults to null when the request leaves it out.
        /// </summary>
        public HashSet<ushort> InvisibleLevelB { get; set; } = null;

        // if null then no check
        public HashSet<ushort> IgnoreLevelB { get; set; } = null;
        // if null then no check
        public HashSet<ushort> IgnoreLibB { get; set; } = null;
        // if null then no check
        public HashSet<ulong> IgnoreLongIDB { get; set; } = null;
    }
}
