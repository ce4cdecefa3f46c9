/*
 * Carries a key, an optional LPU number that is null when not given, a file name and two
 * connection-string properties.
 */
namespace EvviVel.Models.API.Requests.Integration
{
        public class RequestGetAndWriteConfig
        {
            public string Key { get; set; }
            public uint? LPU { get; set; }
            public string FileName { get; set; }
            public string ConnectingString { get; set; }
            public string ConnectingStringSyncSearchOutsideOfCore { get; set; }
        }
}
