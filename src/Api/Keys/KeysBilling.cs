/*
 * A plain settings holder: three mutable string properties, each initialised to an empty string,
 * never null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysBilling
    {
        public string About { get; set; } = string.Empty;
        public string GetUserServicesByAuthKey { get; set; } = string.Empty;
        public string GetFunctionsApplication { get; set; } = string.Empty;
    }
}
