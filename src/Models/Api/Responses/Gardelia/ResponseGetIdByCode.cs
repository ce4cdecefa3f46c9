/*
 * Response with an Alert and no single Result, carrying nested lists of BigidName entries (uint
 * ids) and LongIdName entries (ulong ids).
 */
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetIdByCode : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public List<List<BigidName>> BigIds { get; set; }
        public List<List<LongIdName>> LongIds { get; set; }
    }
}
