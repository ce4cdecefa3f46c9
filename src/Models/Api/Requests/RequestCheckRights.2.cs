/*
 * Carries a key, login, auth key and application name for a rights check, with gateway and
 * library-id lists and an optional request count.
 */
using System.Collections.Generic;
using EvviVel.Models.API.Requests.Shared;

namespace EvviVel.Models.API.Requests
{
    public class RequestCheckRights
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public string Application { get; set; }

        public List<Gateway> Gateway { get; set; }
        public List<ReadOnlyPair> LibIds { get; set; }

        /// <summary>
        /// Backing field for RequestCount; it starts null, so an unset count stays distinct from a
        /// count of zero.
        /// </summary>
        uint? i = null;
        public uint? RequestCount { get => i; set => i = value; }
    }
}
