/*
 * A plain settings holder: five mutable string properties, each initialised to an empty string, so
 * reading one before assignment never yields null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysCache
    {
        public string IsANJCacheding { get; set; } = string.Empty;
        public string IsIndexCaching { get; set; } = string.Empty;
        public string ReNew { get; set; } = string.Empty;
        public string ReNewSingle { get; set; } = string.Empty;
        public string SyncDB { get; set; } = string.Empty;
    }
}
