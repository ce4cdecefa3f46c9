/*
 * Pairs a status Alert with FieldsValue rows grouped as a list of lists. Both properties start
 * null until the caller sets them.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetValue : IResponseBase<List<List<FieldsValue>>>
    {
        public Alert Alert { get; set; }

        public List<List<FieldsValue>> Result { get; set; }
    }
}
