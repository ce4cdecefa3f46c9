/*
 * Carries the parameters used by both methods of the double-valued lookup.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Field and SourceId start as empty sets when built with new, so adding to them needs no null
    /// check; UlongIds has no initializer and starts null.
    /// </summary>
    [DataContract]
    public class RequestDouble
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set;}

        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();

        /// sources_id
        [DataMember(Name="sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
