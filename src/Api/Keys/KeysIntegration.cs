/*
 * A plain settings holder: four mutable string properties, each initialised to an empty string, so
 * none is null before assignment.
 */
namespace EvviVel.Api.Keys
{
    public class KeysIntegration
    {
        public string GetLibsKeysByLPU { get; set; } = string.Empty;
        public string GetAndWriteConfig { get; set; } = string.Empty;
        public string ReadAndSetSnapShotCache { get; set; } = string.Empty;
        public string GetAndWriteSnapShotCache { get; set; } = string.Empty;
    }
}
