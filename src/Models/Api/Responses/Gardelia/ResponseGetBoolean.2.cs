/*
 * Pairs a status Alert with FieldsBoolean rows grouped as a list of lists. Both properties start
 * null until assigned.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetBoolean : IResponseBase<List<List<FieldsBoolean>>>
    {
        public Alert Alert { get; set; }

        public List<List<FieldsBoolean>> Result { get; set; }
    }
}
