/*
 * Pairs a status Alert with FieldsFile rows grouped as a list of lists. Both properties start null
 * until set.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetFiles : IResponseBase<List<List<FieldsFile>>>
    {
        public Alert Alert { get; set; }

        public List<List<FieldsFile>> Result { get; set; }
    }
}
