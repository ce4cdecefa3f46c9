/*
 * Maps each ulong id to a single FieldsBel record, next to an optional Alert; Result starts as an
 * empty dictionary, Alert as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseConceptDB
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, FieldsBel> Result { get; set; } = new Dictionary<ulong, FieldsBel>();
    }
}
