/*
 * Carries a single-text concept search; Deep starts at 1 and the other integer switches start at 0
 * unless the caller sets them.
 */
namespace EvviVel.Models.API.Requests.ANJ
{
    public class RequestSearchConcept
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public int Chain { get; set; } = 0;
        public int Deep { get; set; } = 1;
        public int Linguistics { get; set; } = 0;
        public int Secondary { get; set; } = 0;
        public int Greedy { get; set; } = 0;
        public string Lib { get; set; }
    }
}
