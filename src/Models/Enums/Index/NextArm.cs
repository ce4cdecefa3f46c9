/*
 * A byte-backed enum in which Right is 0, Center is 1 and RightCenter is 2, by declaration order.
 */
namespace EvviVel.Models.Enums.Index
{
    public enum NextArm : byte
    {
        Right,
        Center,
        RightCenter
    }
}
