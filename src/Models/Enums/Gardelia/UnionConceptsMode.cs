/*
 * The explicit values keep NonUpdate negative and Default at zero, whatever order the members are
 * declared in.
 */
namespace EvviVel.Models.Enums.Gardelia
{
    public enum UnionConceptsMode
    {
        Default = 0,
        NonUpdate = -1,
        FillAvarage = 1,
        FillSoft = 2,
        FillHard = 3
    }
}
