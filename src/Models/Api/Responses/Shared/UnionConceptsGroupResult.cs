/*
 * Holds a status from the UnionConceptsStatus enum and a report string for one group.
 */
using EvviVel.Models.Enums.Gardelia;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class UnionConceptsGroupResult 
    {
        public  UnionConceptsStatus Status { get; set; }
        public  string Report { get; set; }
    }
}
