/*
 * Pairs a status Alert with FieldsVarchar lists keyed by a ushort. Each key owns its own list, and
 * both properties start null.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetVarcharWhere : IResponseBase<Dictionary<ushort, List<FieldsVarchar>>>
    {
        public Alert Alert { get; set; }

        public Dictionary<ushort, List<FieldsVarchar>> Result { get; set; }
    }
}
