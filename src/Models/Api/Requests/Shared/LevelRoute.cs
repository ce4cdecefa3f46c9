/*
 * Pairs a level with a route and compares them by value, so LevelRoutes sets in FilterSearch keep
 * each pair once.
 */
namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Уровень и класс посредника.
    /// </summary>
    public class LevelRoute
    {
        /// <summary>
        /// Уровень.
        /// </summary>
        public ushort Level { get; set; }

        /// <summary>
        /// Класс посредника.
        /// </summary>
        public short Route { get; set; }

        public override int GetHashCode()
        {
            // Level takes the high 16 bits, so Level 2 with Route 3 hashes to 131075.
            return (Level << 16) | Route;
        }

        public bool Equals(LevelRoute obj)
        {
            return Level == obj.Level && Route == obj.Route;
        }

        public override bool Equals(object obj)
        {
            return (obj is LevelRoute x) && Equals(x);
        }
    }
}
