/*
 * Carries the same parameters as RequestGetSemantic. In their place it has LibIds, a list of
 * string lists, and Routes, a list of shorts, instead of one LibId list and one Route. Select and
 * ignore sets start as null, Binarization as 0 and IsForcedDefaultLocale as false.
 */
using System.Collections.Generic;
using EvviVel.Models.Enums.Index;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetSemanticList
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public List<ushort> Tool { get; set; }
        public List<ushort> Lib { get; set; }
        public string Processing { get; set; }
        public List<ushort> Level { get; set; }
        /// <summary>
        /// Each inner list is its own group of id strings. The outer list keeps order and
        /// duplicates.
        /// </summary>
        public List<List<string>> LibIds { get; set; }
        public List<short> Routes { get; set; }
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

        public Dictionary<ulong, HashSet<ulong>> SelectLongIDBByIDA { get; set; } = null;
        public NextArm NextArm { get; set; }

        public HashSet<ushort> IgnoreLib_B { get; set; } = null;
    }
}
