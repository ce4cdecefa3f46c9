namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Every limit is nullable. Null means no limit, and 0 blocks the action entirely, so do not
    /// replace null with 0.
    /// </summary>
    public class UserLimitService
    {
        /// <summary>
        /// null - без ограничений; >= 0 - ограничение в единицу времени
        /// </summary>
        public double? RatePerSecond { get; set; }
        /// <summary>
        /// null - без ограничений; >= 0 - ограничение в минуту
        /// </summary>
        public uint? Minute { get; set; }
        /// <summary>
        /// null - без ограничений; >= 0 - ограничение по дню
        /// </summary>
        public uint? Day { get; set; }
        /// <summary>
        /// null - без ограничений; >= 0 - ограничение по всему времени
        /// </summary>
        public uint? Total { get; set; }
        /// <summary>
        /// null - без ограничений; >= 0 - ограничение по дате
        /// </summary>
        public long? Date { get; set; }
    }
}
