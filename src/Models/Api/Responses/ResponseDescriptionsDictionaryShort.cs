/*
 * Maps each ulong id to a single FieldsDescriptionsShort entry, returned with an optional Alert;
 * unlike the list responses, an id holds only one entry here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.Api.Responses.Fields;

namespace EvviVel.Models.Api.Responses
{
    [DataContract()]
    public class ResponseDescriptionsDictionaryShort
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, FieldsDescriptionsShort> Result { get; set; } = new Dictionary<ulong, FieldsDescriptionsShort>();
    }
}
