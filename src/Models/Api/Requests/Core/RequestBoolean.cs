/*
 * Adds a source id filter to the shared request body; the set starts empty, never null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestBoolean : RequestBase
    {
        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
