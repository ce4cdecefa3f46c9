using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    /// <summary>
    /// Unlike the other GARDELIA responses, Alert is created up front, so the Alert instance setters
    /// can be called directly; Result is not.
    /// </summary>
    public class ResponseGetNameDetailsDB : IResponseBase<Dictionary<object, List<FieldsNames>>>
    {
        public Alert Alert { get; set; } = new Alert();

        public Dictionary<object, List<FieldsNames>> Result { get; set; }
    }
}
