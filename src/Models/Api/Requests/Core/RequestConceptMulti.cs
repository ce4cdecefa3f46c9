/*
 * Wraps a Key with a sequence of FiltersConcept items, so one request can carry several concept
 * filters at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using EvviVel.Models.Api.Requests.Filters;

namespace EvviVel.Models.Api.Requests.Core
{
    [DataContract()]
    public class RequestConceptMulti
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "requests")]
        public IEnumerable<FiltersConcept> Requests { get; set; }
    }
}
