/*
 * Returns graph rows keyed by ulong id together with a name per ulong id and a label per ushort
 * level, plus an optional Alert; all three maps start empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.Api.Responses.Fields;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseGraphNamesLevels
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, FieldsGraph> Result { get; set; } = new Dictionary<ulong, FieldsGraph>();
        /// <summary>
        /// Wire key is "nemes"; changing this Name string changes the key clients read.
        /// </summary>
        [DataMember(Name = "nemes", IsRequired = false)]
        public Dictionary<ulong, string> Names { get; set; } = new Dictionary<ulong, string>();
        [DataMember(Name = "levels", IsRequired = false)]
        public Dictionary<ushort, string> Levels { get; set; } = new Dictionary<ushort, string>();
    }
}
