/*
 * Response listing the user's services as UserService entries in Result, with the standard Alert
 * alongside.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Billing
{
    public class ResponseUserServices : IResponseBase<List<UserService>>
    {
        public List<UserService> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
