/*
 * Carries credentials and the parameters of a semantic request: Tool, Lib and Level lists, LibId
 * strings, a single Route and Deep, text input and locale options. It also holds optional sets
 * that select, ignore or hide B-side levels and ids. The ignore and select sets start as null, so
 * an unset filter is null rather than empty.
 */
using System.Collections.Generic;
using EvviVel.Models.Enums.Index;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetSemantic
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public List<ushort> Tool { get; set; }
        public List<ushort> Lib { get; set; }
        public string Processing { get; set; }
        public List<ushort> Level { get; set; }
        public List<string> LibId { get; set; }
        public short Route { get; set; }
        public short Deep { get; set; }
        public int Binarization { get; set; } = 0;
        public HashSet<ushort> SelectLevelb { get; set; }
        // users filters
        public HashSet<ushort> IgnoreLevelb { get; set; } = null;
        public HashSet<ulong> IgnoreLongIDB { get; set; } = null;

        public string Text { get; set; }
        public List<string> Texts { get; set; }
        public string Locale { get; set; }
        public bool IsForcedDefaultLocale { get; set; } = false;
        public HashSet<ushort> InvisibleLevelb { get; set; }

        public HashSet<ulong> SelectLongIDB { get; set; } = null;

        /// <summary>
        /// Null by default; when set, each key id maps to its own set of ulong ids, with repeats
        /// dropped.
        /// </summary>
        public Dictionary<ulong, HashSet<ulong>> SelectLongIDBByIDA { get; set; } = null;
        public NextArm NextArm { get; set; }

        public HashSet<ushort> IgnoreLib_B { get; set; } = null;
    }
}
