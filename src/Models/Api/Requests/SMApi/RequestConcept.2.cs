/*
 * Data contract for a single concept request. It holds a key plus the same filter members as
 * FiltersConcept, under the same wire names. Every collection is a HashSet, so repeated ids,
 * levels or values collapse to one entry, and ParentIds may hold one null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests.SMApi
{
    [DataContract]
    public class RequestConcept
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        /// <summary>
        /// Lib is a plain ushort, so an instance where it is never set reads 0 rather than null.
        /// </summary>
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }
        [DataMember(Name = "ids")]
        public HashSet<uint> Ids { get; set; }
        [DataMember(Name = "uLongIds")]
        public HashSet<ulong> ULongIds { get; set; }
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
