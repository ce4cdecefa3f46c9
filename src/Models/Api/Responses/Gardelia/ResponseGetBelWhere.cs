/*
 * Response pairing an Alert with a list of FieldsBel records, where Result starts as an empty list
 * rather than null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetBelWhere : Interfaces.IResponseBase<List<FieldsBel>>
    {
        public Alert Alert { get; set; }
        public List<FieldsBel> Result { get; set; } = new();
    }
}
