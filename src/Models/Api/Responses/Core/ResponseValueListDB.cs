/*
 * Lists FieldsValue records for each ulong id beside an optional Alert; Result starts empty and
 * Alert stays null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseValueListDB
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, List<FieldsValue>> Result { get; set; } = new Dictionary<ulong, List<FieldsValue>>();
    }
}
