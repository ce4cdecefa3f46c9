/*
 * Unknown is 0, so default(UnionConceptsAction) yields Unknown, and the other members follow as 1
 * to 3.
 */
namespace EvviVel.Models.Enums.Gardelia
{
    public enum UnionConceptsAction
    {
        Unknown,
        Union,
        Inside,
        Under
    }
}
