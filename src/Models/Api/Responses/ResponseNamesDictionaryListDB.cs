/*
 * Returns, for each ulong id, a list of name records, together with an optional alert.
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
    public class ResponseNamesDictionaryListDB
    {
        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid: fieldsNames
        [DataMember(Name="result")]
        public Dictionary<ulong, List<FieldsNames>> Result { get; set; } = new Dictionary<ulong, List<FieldsNames>>();
    }
}
