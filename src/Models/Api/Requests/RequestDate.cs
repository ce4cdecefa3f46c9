/*
 * Carries the parameters of a date lookup as a data contract, and each property travels under the
 * name given in its DataMember attribute. Ids can be sent as numbers or as strings. The field,
 * date and source sets start empty when the object is built with new, while both id sets start
 * null.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Every filter is a HashSet, so repeated entries collapse: adding 5, 5 and 7 to UlongIds
    /// leaves two ids.
    /// </summary>
    [DataContract]
    public class RequestDate
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// List List ulongidStr
        [DataMember(Name="ulongIdsString")]
        public HashSet<string> UlongIdsString { get; set; }

        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>();

        /// value
        [DataMember(Name="value")]
        public HashSet<DateTime> Value { get; set; } = new HashSet<DateTime>();

        /// sources_id
        [DataMember(Name="sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
