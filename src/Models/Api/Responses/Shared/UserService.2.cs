/*
 * Service limits and state for a user: a double rate limit, minute, day and total limits, a stop
 * date, a total request count, and active and locked flags.
 */
using System;

namespace EvviVel.Models.API.Responses.Shared
{
    public class UserService
    {
        public uint ServiceId { get; set; }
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
