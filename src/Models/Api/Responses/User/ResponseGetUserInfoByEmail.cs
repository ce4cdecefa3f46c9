/*
 * User lookup response holding an Alert, a uint UserId, the first, last and middle names, an
 * email-confirmed flag and a set of uint service ids; the set starts null.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.User
{
    public class ResponseGetUserInfoByEmail: IResponseBase
    {
        public Alert Alert { get; set; }
        public uint UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public bool IsEmailConfirmed { get; set; }
        public HashSet<uint> Services { get; set; }
    }
}
