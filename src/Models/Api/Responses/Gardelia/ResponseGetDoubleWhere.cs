/*
 * Response pairing an Alert with FieldsDouble lists keyed by a ushort, so each key maps to its own
 * list of records.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetDoubleWhere : Interfaces.IResponseBase<Dictionary<ushort, List<FieldsDouble>>>
    {
        public Alert Alert { get; set; }
        public Dictionary<ushort, List<FieldsDouble>> Result { get; set; }
    }
}
