/*
 * Bundles several concept filter sets under one key so that a single message carries them all;
 * Requests has no initializer and starts null.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvviVel.Models.Api.Requests.Filters;

namespace EvviVel.Models.Api.Requests.SMApi
{
    [DataContract]
    public class RequestConceptMulti
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// filters
        [DataMember(Name="requests")]
        public IEnumerable<FiltersConcept> Requests { get; set; }
    }
}
