/*
 * Carries caller credentials, an optional Lib number and Filtrs, which maps each string key to a
 * set of accepted string values.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetBelWhere
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public ushort? Lib { get; set; }
        public Dictionary<string, HashSet<string>> Filtrs { get; set; }
    }
}
