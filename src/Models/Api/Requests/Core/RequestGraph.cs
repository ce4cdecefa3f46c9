/*
 * Gathers a graph request: ulong id and text sets, Libs and Levels, A and B id sets, a map of B
 * ids per A id, byte Route and Binarization, ushort Deep, and two FiltersGraph blocks under select
 * and ignore. Only Names has an initializer; the other reference members start null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using EvviVel.Models.Api.Requests.Filters;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestGraph
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        [DataMember(Name = "texts")]
        public HashSet<string> Texts { get; set; }
        /// <summary>
        /// Serialized under the capitalised key "Names"; starts as a Name holding "name" in Field
        /// and "ru" in Lang.
        /// </summary>
        [DataMember(Name = "Names")]
        public Name Names { get; set; } = new Name();
        [DataMember(Name = "libs")]
        public HashSet<ushort> Libs { get; set; }
        [DataMember(Name = "levels")]
        public HashSet<ushort> Levels { get; set; }
        [DataMember(Name = "libsA")]
        public HashSet<ushort> LibsA { get; set; }
        [DataMember(Name = "ulongIdsA")]
        public HashSet<ulong> UlongIdsA { get; set; }
        [DataMember(Name = "libsB")]
        public HashSet<ushort> LibsB { get; set; }
        [DataMember(Name = "ulongIdsB")]
        public HashSet<ulong> UlongIdsB { get; set; }
        /// <summary>
        /// Each A id keeps its own set of B ids, so a B id can repeat across A ids but not within
        /// one.
        /// </summary>
        [DataMember(Name = "ulongIdsBByA")]
        public Dictionary<ulong, HashSet<ulong>> UlongIdsBByA { get; set; }
        [DataMember(Name = "route")]
        public byte Route { get; set; }
        [DataMember(Name = "deep")]
        public ushort Deep { get; set; }
        [DataMember(Name = "binarization")]
        public byte Binarization { get; set; }
        [DataMember(Name = "select")]
        public FiltersGraph Select { get; set; }
        [DataMember(Name = "ignore")]
        public FiltersGraph Ignore { get; set; }
    }

    /// <summary>
    /// Default field and language choice for the Names member; each set starts with one entry.
    /// </summary>
    public class Name
    {
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>() { "name" };
        [DataMember(Name = "lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string>() { "ru" };
    }
}
