/*
 * Response whose Result is a dictionary from unsigned integer keys to LibKeyLPU entries, plus the
 * standard Alert.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Integration
{
    public class ResponseGetLibsKeys : IResponseBase<Dictionary<uint, LibKeyLPU>>
    {
        public Dictionary<uint, LibKeyLPU> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
