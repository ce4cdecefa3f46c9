/*
 * Two message kinds, implicitly numbered 0 and 1, so reordering the members changes their numeric
 * values.
 */
namespace EvviVel.Models.Enums.Billing
{
    public enum GetConfirmEmailMessageType
    {
        REGISTER_SERVICE,
        REGISTER_USER_LINK_SET_PASSWORD
    }
}
