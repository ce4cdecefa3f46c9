/*
 * Complited is 0, so a status that is never set reads as Complited rather than NonComplited.
 */
namespace EvviVel.Models.Enums.Gardelia
{
    public enum UnionConceptsStatus
    {
        Complited,
        NonComplited
    }
}
