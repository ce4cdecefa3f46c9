/*
 * Pairs a status Alert with FieldsDouble rows grouped as a list of lists. Both properties start
 * null until the caller assigns them.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetDouble : IResponseBase<List<List<FieldsDouble>>>
    {
        public Alert Alert { get; set; }

        public List<List<FieldsDouble>> Result { get; set; }
    }
}
