/*
 * Returns double values keyed first by ulong id and then by field name, together with an optional
 * alert.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses
{
    /// <summary>
    /// Alert starts null and Result empty, so a fresh response has no alert and no rows.
    /// </summary>
    [DataContract]
    public class ResponseDoubleDictionaryField
    {
        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid_fields.double_field
        [DataMember(Name="result")]
        public Dictionary<ulong, Dictionary<string, double>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, double>>();
    }

}
