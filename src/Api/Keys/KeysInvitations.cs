/*
 * A plain settings holder: four mutable string properties, each initialised to an empty string
 * rather than null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysInvitations
    {
        public string Invite { get; set; } = string.Empty;
        public string ConfirmInviteAuthkey { get; set; } = string.Empty;
        public string InviteNewUser { get; set; } = string.Empty;
        public string ConfirmInviteNewUser { get; set; } = string.Empty;
    }
}
