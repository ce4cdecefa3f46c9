/*
 * Response pairing an Alert with FieldsVarchar records held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetVarcharDB : Interfaces.IResponseBase<List<List<FieldsVarchar>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsVarchar>> Result { get; set; }
    }
}
