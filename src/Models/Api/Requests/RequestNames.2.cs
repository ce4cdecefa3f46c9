/*
 * Request for names of the given ids; a new instance starts with Field {"name"} and Lang {"ru"},
 * while UlongIds starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestNames
    {        
        [DataMember(Name = "key")]
        public string Key { get; set; }

        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string> { "name" };

        [DataMember(Name = "lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string> { "ru" };
    }
}
