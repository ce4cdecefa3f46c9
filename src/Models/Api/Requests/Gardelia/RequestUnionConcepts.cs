using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// Every pair in the set maps to one group, and a pair repeated under the same group is stored
    /// once.
    /// </summary>
    public class RequestUnionConcepts : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Пары объединенных групп, pair -> map(AB), map(BA), map(AC), map(CA), map(CB), map(BC)
        /// </summary>
        public HashSet<KVPair<ReadOnlyPair, UnionConceptsGroup>> UnionConceptsGroups { get; set; }
    }
}
