/*
 * Request body naming ids as numbers or as strings, with sets of field names, date values and
 * source ids; each DataMember name sets the serialized key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestDate
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        [DataMember(Name = "ulongIdsString")]
        public HashSet<string> UlongIdsString { get; set; }

        /// <summary>
        /// Field, Value and SourceId start as empty sets, but UlongIds and UlongIdsString start
        /// null, so a reader must check the id sets for null before use.
        /// </summary>
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();

        [DataMember(Name = "value")]
        public HashSet<DateTime> Value { get; set; } = new HashSet<DateTime>();

        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
