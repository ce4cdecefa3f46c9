/*
 * Carries caller credentials and a request keyed by ushort number, where each entry maps string
 * keys to sets of string values.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetDoubleWhere
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public Dictionary<ushort, Dictionary<string, HashSet<string>>> Request { get; set; }
    }
}
