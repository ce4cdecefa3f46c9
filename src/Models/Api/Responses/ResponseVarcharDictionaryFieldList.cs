/*
 * Gives each ulong id a string-keyed map of strings, beside an optional Alert; Result starts empty
 * on a new instance.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses
{
    [DataContract()]
    public class ResponseVarcharDictionaryFieldList
    {
        [DataMember(Name = "alert", IsRequired = false)]
        public Alert Alert { get; set; }
        [DataMember(Name = "result", IsRequired = false)]
        public Dictionary<ulong, Dictionary<string, string>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, string>>();
    }
}
