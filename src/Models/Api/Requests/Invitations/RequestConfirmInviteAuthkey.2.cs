/*
 * Carries a key, an auth key, a Code string and an application name, all kept as given.
 */
namespace EvviVel.Models.API.Requests.Invitations
{
    public class RequestConfirmInviteAuthkey
    {
        public string Key { get; set; }
        public string AuthKey { get; set; }
        public string Code { get; set; }
        public string Application { get; set; }
    }
}
