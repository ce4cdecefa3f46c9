/*
 * Adds a language set to the shared request body, holding "ru" until it is replaced.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestNames : RequestBase
    {
        [DataMember(Name = "lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string>() { "ru" };
    }
}
