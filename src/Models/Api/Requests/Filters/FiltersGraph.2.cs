/*
 * Holds filter values for a graph query as a data contract, each property sent under the name in
 * its DataMember attribute. It has the same A/B Lib and id sets, value sets and Flag as
 * FiltersConcept. It adds ulong id and parent id sets, three level sets and a per-id lookup of B
 * ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests.Filters
{
    [DataContract]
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
        /// Each key id maps to its own set of ulong ids. Keys are unique by dictionary rule, and
        /// each inner set drops repeats.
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
        [DataMember(Name = "flag")]
        public bool Flag { get; set; }
    }
}
