/*
 * A byte-backed enum in which None is 0, so a field that is never set reads as None.
 */
namespace EvviVel.Models.Enums.Billing
{
    public enum OrderTypePaidUser : byte
    {
        None,
        Free,
        Paid
    }
}
