/*
 * Request for numeric field values of the given ids, with optional field and source-id filters
 * held as sets.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestDouble
    {        
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// <summary>
        /// Field and SourceId start empty, while UlongIds starts null.
        /// </summary>
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();

        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
