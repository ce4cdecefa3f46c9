/*
 * Carries a batch concept search with login and auth key, several texts and numeric library ids;
 * the switches keep the single-search defaults, Deep 1 and the rest 0, and Texts and Libs stay
 * null until assigned.
 */
using System.Collections.Generic;
namespace EvviVel.Models.API.Requests.ANJ
{
    public class RequestSearchConceptList
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public List<string> Texts { get; set; }
        public List<ushort> Libs { get; set; }
        public int Chain { get; set; } = 0;
        public int Deep { get; set; } = 1;
        public int Linguistics { get; set; } = 0;
        public int Secondary { get; set; } = 0;
        public int Greedy { get; set; } = 0;
    }
}
