/*
 * Response mapping ulong keys to FieldsNames lists; unlike most responses here, Alert starts as a
 * new instance while Result starts null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDetailsDB : Interfaces.IResponseBase<Dictionary<ulong, List<FieldsNames>>>
    {
        public Dictionary<ulong, List<FieldsNames>> Result { get; set; }
        public Alert Alert { get; set; } = new Alert();
    }
}
