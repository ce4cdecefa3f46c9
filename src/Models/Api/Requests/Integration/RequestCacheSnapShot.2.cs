/*
 * Carries a key and two file names, one for the config and one for the snapshot.
 */
namespace EvviVel.Models.API.Requests.Integration
{
        public class RequestCacheSnapShot
        {
            public string Key { get; set; }
            public string FileNameConfig { get; set; }
            public string FileNameSnapShot { get; set; }
        }
}
