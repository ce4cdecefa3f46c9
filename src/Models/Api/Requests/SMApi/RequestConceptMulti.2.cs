/*
 * Carries one key with a sequence of FiltersConcept entries, so a single request holds many
 * concept filters that all share that key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Requests.Filters;

namespace EvviVel.Models.API.Requests.SMApi
{
    [DataContract]
    public class RequestConceptMulti
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "requests")]
        public IEnumerable<FiltersConcept> Requests { get; set; }
    }
}
