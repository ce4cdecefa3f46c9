/*
 * Returns one string per ulong id with an optional Alert; Alert is set to null explicitly, the
 * same value a reference property gets by default.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses
{
    [DataContract()]
    public class ResponseDescriptionsDictionary
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; } = null;
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, string> Result { get; set; } = new Dictionary<ulong, string>();
    }
}
