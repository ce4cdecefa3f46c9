/*
 * Returns one name string per ulong id, together with an optional alert.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses
{
    /// <summary>
    /// Alert starts null and Result empty, so a fresh response has no alert and no names.
    /// </summary>
    [DataContract]
    public class ResponseNamesDictionary
    {

        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid: names
        [DataMember(Name="result")]
        public Dictionary<ulong, string> Result { get; set; } = new Dictionary<ulong, string>();
    }

}
