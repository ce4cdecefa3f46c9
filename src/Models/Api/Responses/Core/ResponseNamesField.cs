/*
 * Gives each ulong id a string-keyed map of strings, next to an optional Alert; either member may
 * be absent on input, and Result starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseNamesField
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, Dictionary<string, string>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, string>>();
    }
}
