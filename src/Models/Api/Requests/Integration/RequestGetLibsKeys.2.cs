/*
 * Carries a key and a list of LPU numbers. Being a List, it keeps order and duplicates.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Integration
{
        public class RequestGetLibsKeys
        {
            public string Key { get; set; }
            public List<uint> LPUs { get; set; }
        }
}
