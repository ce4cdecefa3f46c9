/*
 * Carries credentials and Lib and Tool number lists. Unlike RequestParsingConcept, the text input
 * arrives as Diagnosis and Complaints strings rather than Text.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Pars
{
    public class RequestParsingConceptDS
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public List<ushort> Lib { get; set; }
        public List<ushort> Tool { get; set; }
        public string Diagnosis { get; set; }
        public string Complaints { get; set; }
    }
}
