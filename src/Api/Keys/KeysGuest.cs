/*
 * A plain settings holder: two mutable string properties, each starting empty rather than null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysGuest
    {
        public string Create { get; set; } = string.Empty;
        public string RegisterUserFromGuest { get; set; } = string.Empty;
    }
}
