/*
 * Holds one filter block of a graph request; RequestGraph uses it for both its select and ignore
 * members. Besides id, parent, Levels, A and B sets, it has separate LevelsA and LevelsB sets, a
 * map of B ids per A id, four value sets and a flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Filters
{
    [DataContract()]
    public class FiltersGraph
    {
        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        [DataMember(Name = "ulongParentIds")]
        public HashSet<ulong> UlongParentIds { get; set; }
        [DataMember(Name = "levels")]
        public HashSet<ushort> Levels { get; set; }
        [DataMember(Name = "levelsA")]
        public HashSet<ushort> LevelsA { get; set; }
        [DataMember(Name = "levelsB")]
        public HashSet<ushort> LevelsB { get; set; }
        [DataMember(Name = "libsA")]
        public HashSet<ushort> LibsA { get; set; }
        [DataMember(Name = "uLongIdsA")]
        public HashSet<ulong> ULongIdsA { get; set; }
        [DataMember(Name = "libsB")]
        public HashSet<ushort> LibsB { get; set; }
        [DataMember(Name = "uLongIdsB")]
        public HashSet<ulong> ULongIdsB { get; set; }
        /// <summary>
        /// Keyed by A id; each value is that id's own set of B ids, so duplicates collapse only
        /// within one key.
        /// </summary>
        [DataMember(Name = "ulongIdsBByA")]
        public Dictionary<ulong, HashSet<ulong>> UlongIdsBByA { get; set; }
        [DataMember(Name = "valueA")]
        public HashSet<double> ValueA { get; set; }
        [DataMember(Name = "valueB")]
        public HashSet<double> ValueB { get; set; }
        [DataMember(Name = "valueC")]
        public HashSet<double> ValueC { get; set; }
        [DataMember(Name = "valueD")]
        public HashSet<double> ValueD { get; set; }
        /// <summary>
        /// Defaults to false when omitted.
        /// </summary>
        [DataMember(Name = "flag")]
        public bool Flag { get; set; }
    }
}
