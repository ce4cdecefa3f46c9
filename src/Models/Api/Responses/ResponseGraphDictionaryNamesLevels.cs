/*
 * Returns graph fields keyed by ulong id, with two lookup tables for labelling them. One maps
 * ulong ids to names and the other maps ushort level ids to level names.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Fields;

namespace EvviVel.Models.Api.Responses
{
    /// <summary>
    /// All three maps start empty and Alert starts null. Names is serialized under the key given in
    /// its DataMember attribute, not under the property name.
    /// </summary>
    [DataContract]
    public class ResponseGraphDictionaryNamesLevels
    {
        /// Уведомления
        [DataMember(Name="alert")]
        public Alert Alert { get; set; } = null;

        /// ulongid: list ulongid
        [DataMember(Name="result")]
        public Dictionary<ulong, FieldsGraph> Result { get; set; } = new Dictionary<ulong, FieldsGraph>();

        /// ulongid: names.name
        [DataMember(Name="nemes")]
        public Dictionary<ulong, string> Names { get; set; } = new Dictionary<ulong, string>();

        /// ushortid: level.level_name
        [DataMember(Name="levels")]
        public Dictionary<ushort, string> Levels { get; set; } = new Dictionary<ushort, string>();
    }
}
