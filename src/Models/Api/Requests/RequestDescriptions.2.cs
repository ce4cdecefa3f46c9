/*
 * Request for text descriptions of the given ids, serialized under the lowercase keys in the
 * DataMember names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestDescriptions
    {        
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// <summary>
        /// A new instance starts with Field {"short"} and Lang {"ru"}; being sets, adding the same
        /// value twice keeps one entry.
        /// </summary>
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string> { "short" };

        [DataMember(Name = "lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string> { "ru" };
        
        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
