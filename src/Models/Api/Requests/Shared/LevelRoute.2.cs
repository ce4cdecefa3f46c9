namespace EvviVel.Models.API.Requests.Shared
{
    /// <summary>
    /// A class that holds the information for a level and a route on that level (route as in a path to go on a level)
    /// </summary>
    public class LevelRoute
    {
        /// <summary>
        /// The level
        /// </summary>
        public ushort Level { get; set; }

        /// <summary>
        /// The route on the level
        /// </summary>
        public short Route { get; set; }

        /// <summary>
        /// Level fills the upper 16 bits and Route the lower; a negative Route sign-extends over
        /// Level, so Route -1 hashes to -1.
        /// </summary>
        public override int GetHashCode() => Level << 16 | Route;
        /// <summary>
        /// Changing Level or Route while used as a key changes its hash.
        /// </summary>
        public bool Equals(LevelRoute obj) => obj != null && Level == obj.Level && Route == obj.Route;
        public override bool Equals(object obj)
        {
            if (!(obj is LevelRoute r))
                return false;

            return Equals(r);
        }
    }
}
