/*
 * Carries the parameters used by both boolean lookups.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests.SMApi
{
    /// <summary>
    /// Field and SourceId start empty when built with new, and UlongIds starts null. As HashSets,
    /// they keep each value only once.
    /// </summary>
    [DataContract]
    public class RequestBoolean
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();

        /// sources_id
        [DataMember(Name="sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }

}
