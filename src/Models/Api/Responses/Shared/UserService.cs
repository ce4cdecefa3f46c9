using System;

namespace EvviVel.Models.Api.Responses.Shared
{
    /// <summary>
    /// Per-service state for a user: the rate, minute, day and total limits, a stop date, a running
    /// request count, and the active and locked flags.
    /// </summary>
    public class UserService
    {

        public uint ServiceId { get; set; }

        /// <summary>
        /// These limits are non-nullable, so unlike UserLimitService there is no null value meaning
        /// "no limit".
        /// </summary>
        public double RateLimit { get; set; }
        public uint MinuteLimit { get; set; }
        public uint DayLimit { get; set; }
        public uint TotalLimit { get; set; }

        public DateTime DateStop { get; set; }

        public uint TotalRequest { get; set; }

        public bool IsActive { get; set; }
        public bool IsLocked { get; set; }
    }
}
