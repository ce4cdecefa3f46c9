/*
 * Extends the shared request with date values and source ids; both sets start empty and drop
 * duplicate entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestDate : RequestBase
    {
        [DataMember(Name = "value")]
        public HashSet<DateTime> Value { get; set; } = new HashSet<DateTime>();
        [DataMember(Name = "sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
