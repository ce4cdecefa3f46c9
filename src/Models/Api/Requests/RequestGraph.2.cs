/*
 * Request body for a graph query: starting ids or texts, library and level sets, A-side and B-side
 * ids with a map from each A id to its B ids, route, depth and binarization settings, select and
 * ignore filters, and a Names block. Every RequestGraph member carries a DataMember key, and Name
 * holds the field and language sets used for names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Requests.Filters;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestGraph
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        [DataMember(Name = "texts")]
        public HashSet<string> Texts { get; set; }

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
        /// Maps each A-side id to a set of B-side ids; it stays null until set.
        /// </summary>
        [DataMember(Name = "ulongIdsBByA")]
        public Dictionary<ulong, HashSet<ulong>> UlongIdsBByA { get; set; }        

        /// <summary>
        /// Route and Binarization are bytes, so their values run 0 to 255; Deep is a ushort, 0 to
        /// 65535.
        /// </summary>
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

        /// <summary>
        /// Initialized to a new Name, so Names.Field and Names.Lang are non-null on a freshly
        /// constructed request; its key is "Names" with a capital N, unlike the lowercase keys
        /// elsewhere.
        /// </summary>
        [DataMember(Name = "Names")]
        public Name Names { get; set; } = new Name();
    }

    /// <summary>
    /// A new Name starts with Field {"name"} and Lang {"ru"}.
    /// </summary>
    public class Name
    {
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string> { "name" };

        [DataMember(Name = "lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string> { "ru" };
    }
}
