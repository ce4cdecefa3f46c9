/*
 * Returns one concept record per ulong id, together with an optional alert.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses
{
    /// <summary>
    /// Alert starts null and Result empty, so a fresh response has no alert and no rows.
    /// </summary>
    [DataContract]
    public class ResponseConceptDictionaryDB
    {
        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid: FieldsBel
        [DataMember(Name="result")]
        public Dictionary<ulong, FieldsBel> Result { get; set; } = new Dictionary<ulong, FieldsBel>();
    }
}
