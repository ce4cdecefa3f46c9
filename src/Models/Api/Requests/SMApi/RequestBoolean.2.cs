/*
 * Data contract with a key, a set of ulong ids, field names and source ids.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests.SMApi
{
    [DataContract]
    public class RequestBoolean
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();
        /// <summary>
        /// Field and SourceId both start as empty sets when the object is built with new, while
        /// UlongIds starts null.
        /// </summary>
        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
