/*
 * A byte-backed enum whose four members take the values 0 to 3 in declaration order.
 */
namespace EvviVel.Models.Enums.Billing
{
    public enum GatewayAction : byte
    {
        Read,
        Add,
        Update,
        Delete
    }
}
