/*
 * Data contract with a key, a set of ulong ids and a set of field names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestVarchar
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember (Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        /// <summary>
        /// Starts as an empty set when built with new, so fields can be added without a null check.
        /// UlongIds starts null.
        /// </summary>
        [DataMember (Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();
    }
}
