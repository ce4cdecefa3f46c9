/*
 * Holds one pair of ids, IdA and IdB, both as strings.
 */
namespace EvviVel.Models.API.Requests.Shared
{
    public class BetweenPairs
    {
        public string IdA { get; set; }
        public string IdB { get; set; }
    }
}
