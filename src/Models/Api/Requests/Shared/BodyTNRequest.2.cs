/*
 * Carries a TN Pair, a set of ulong ids and a set of field names.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Shared
{
    public class BodyTNRequest
    {
        public Pair TN { get; set; }
        public HashSet<ulong> LF_SelectIDBFromFP { get; set; }       
        public HashSet<string> Fields { get; set; }
    }
}
