/*
 * Shared request body that the typed requests below extend; each DataMember name sets the key used
 * on the wire.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestBase
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        [DataMember(Name = "stringUlongIds")]
        public HashSet<string> StringUlongIds { get; set; }
        /// <summary>
        /// Starts empty, while both id sets start null.
        /// </summary>
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();
    }
}
