/*
 * Carries an auth key and a key for a user-services lookup.
 */
namespace EvviVel.Models.API.Requests.Billing
{
    public class RequestUserServicesByAuthKey
    {
        public string AuthKey { get; set; }
        public string Key { get; set; }
    }
}
