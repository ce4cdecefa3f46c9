/*
 * Maps each ulong id to a string-keyed map of double values, returned beside an optional Alert;
 * Result starts empty and Alert starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses.Core
{
    [DataContract()]
    public class ResponseDoubleField
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, Dictionary<string, double>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, double>>();
    }
}
