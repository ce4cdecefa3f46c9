/*
 * Returns one string per ulong id with an optional Alert, the same shape as ResponseVarchar;
 * Result starts empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseNames
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, string> Result { get; set; } = new Dictionary<ulong, string>();
    }
}
