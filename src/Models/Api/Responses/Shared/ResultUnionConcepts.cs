/*
 * Holds the union report text and a set of KVPair entries, each keying a UnionConceptsGroupResult
 * by a ReadOnlyPair; the set starts empty.
 */
using System.Collections.Generic;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class ResultUnionConcepts
    {
        public string Report { get; set; }
        public HashSet<KVPair<ReadOnlyPair, UnionConceptsGroupResult>> UnionConceptsInfo { get; set; } = new HashSet<KVPair<ReadOnlyPair, UnionConceptsGroupResult>>();
    }
}
