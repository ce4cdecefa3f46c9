/*
 * Holds a single request that carries its own Key beside the same filter fields FiltersConcept
 * declares, rather than extending RequestBase. No collection here has an initializer, so an unset
 * set is null, not empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using EvviVel.Models.Api.Requests.Filters;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestConcept
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }
        [DataMember(Name = "ids")]
        public HashSet<uint> Ids { get; set; }
        [DataMember(Name = "uLongIds")]
        public HashSet<ulong> ULongIds { get; set; }
        /// <summary>
        /// Nullable elements let the set hold one null entry alongside real parent ids; as a
        /// HashSet, repeated ids in the input collapse to one.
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
        /// <summary>
        /// A plain bool, so an omitted flag reads as false.
        /// </summary>
        [DataMember(Name = "flag")]
        public bool Flag { get; set; }
    }
}
