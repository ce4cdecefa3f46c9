/*
 * Carries the same rows, names and level labels as ResponseGraphNamesLevels, but with uint level
 * keys, and adds a Map from each ulong id to a list of ulong ids; all four maps start empty, and
 * Alert is optional.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.Api.Responses.Fields;

namespace EvviVel.Models.Api.Responses
{
    [DataContract()]
    public class ResponseGraphDictionaryMap
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, FieldsGraph> Result { get; set; } = new Dictionary<ulong, FieldsGraph>();
        /// <summary>
        /// Serialized as "nemes"; the JSON key follows this Name string.
        /// </summary>
        [DataMember(Name = "nemes", IsRequired = false)]
        public Dictionary<ulong, string> Names { get; set; } = new Dictionary<ulong, string>();
        [DataMember(Name = "levels", IsRequired = false)]
        public Dictionary<uint, string> Levels { get; set; } = new Dictionary<uint, string>();
        /// <summary>
        /// A list, unlike the request sets, so order is kept and repeated ids are allowed.
        /// </summary>
        [DataMember(Name = "map", IsRequired = false)]
        public Dictionary<ulong, List<ulong>> Map { get; set; } = new Dictionary<ulong, List<ulong>>();
    }
}
