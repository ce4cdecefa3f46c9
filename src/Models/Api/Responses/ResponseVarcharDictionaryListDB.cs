/*
 * Returns, for each ulong id, a list of string records, together with an optional alert.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses
{
    /// <summary>
    /// Alert starts null and Result starts as an empty dictionary, so Result is not null on an
    /// object made with new.
    /// </summary>
    [DataContract]
    public class ResponseVarcharDictionaryListDB
    {
        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid: fieldsVarchar
        [DataMember(Name="result")]
        public Dictionary<ulong, List<FieldsVarchar>> Result { get; set; } = new Dictionary<ulong, List<FieldsVarchar>>();
    }
}
