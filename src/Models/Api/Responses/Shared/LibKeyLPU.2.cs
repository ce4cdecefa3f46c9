/*
 * Groups a set of ushort library ids, strings keyed by uint and a password snapshot string. The
 * set drops duplicate ids, and both collections start empty.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class LibKeyLPU
    {
        public HashSet<ushort> Libs { get; set; } = new HashSet<ushort>();

        public Dictionary<uint, string> Keys { get; set; } = new Dictionary<uint, string>();

        public string PasswordSnapShot { get; set; }
    }
}
