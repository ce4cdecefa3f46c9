/*
 * Carries the parameters used by both string lookups.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Field starts as an empty set when built with new; UlongIds has no initializer and starts
    /// null.
    /// </summary>
    [DataContract]
    public class RequestVarchar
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
    }
}
