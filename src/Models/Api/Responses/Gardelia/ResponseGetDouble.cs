/*
 * Response pairing an Alert with FieldsDouble records held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetDouble : Interfaces.IResponseBase<List<List<FieldsDouble>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsDouble>> Result { get; set; }
    }
}
