/*
 * Carries credentials and a request keyed by ushort number, each mapping string keys to sets of
 * string values, the same shape as RequestGetDoubleWhere.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetVarcharWhere
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public Dictionary<ushort, Dictionary<string, HashSet<string>>> Request { get; set; }
    }
}
