/*
 * Holds one set of filter values for a concept query as a data contract. Each property is sent and
 * read under the short camel-case name in its DataMember attribute. Every collection is a HashSet,
 * so repeated ids, levels or values in a payload collapse to one entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests.Filters
{
    /// <summary>
    /// Only members marked with DataMember take part in data-contract serialization.
    /// </summary>
    [DataContract]
    public class FiltersConcept
    {
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }
        [DataMember(Name = "ids")]
        public HashSet<uint> Ids { get; set; }
        [DataMember(Name = "uLongIds")]
        public HashSet<ulong> ULongIds { get; set; }
        /// <summary>
        /// Elements are nullable uint, so besides numeric ids the set can hold at most one null
        /// entry.
        /// </summary>
        [DataMember(Name = "parentIds")]
        public HashSet<uint?> ParentIds { get; set; }
        [DataMember(Name = "levels")]
        public HashSet<ushort> Levels { get; set; }
        [DataMember(Name = "libsA")]
        public HashSet<ushort> LibsA { get; set; }
        [DataMember(Name = "uLongIdsA")]
        public HashSet<ulong> ULongIdsA { get; set; }
        [DataMember(Name = "libsB")]
        public HashSet<ushort> LibsB { get; set; }
        [DataMember(Name = "uLongIdsB")]
        public HashSet<ulong> ULongIdsB { get; set; }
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
