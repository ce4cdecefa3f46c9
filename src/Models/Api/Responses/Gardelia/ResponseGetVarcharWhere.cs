/*
 * Response pairing an Alert with FieldsVarchar lists keyed by a ushort, so each key maps to its
 * own list of records.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetVarcharWhere : Interfaces.IResponseBase<Dictionary<ushort, List<FieldsVarchar>>>
    {
        public Alert Alert { get; set; }
        public Dictionary<ushort, List<FieldsVarchar>> Result { get; set; }
    }
}
