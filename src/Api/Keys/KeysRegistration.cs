/*
 * A plain settings holder: five mutable string properties, each initialised to an empty string, so
 * reading one before assignment returns empty text, not null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysRegistration
    {
        public string Send { get; set; } = string.Empty;
        public string ConfirmEmail { get; set; } = string.Empty;
        public string GetConfirmEmail { get; set; } = string.Empty;
        public string RegisterUserByUser { get; set; } = string.Empty;
        public string RegistrationAnonymousUser { get; set; } = string.Empty;
    }
}
