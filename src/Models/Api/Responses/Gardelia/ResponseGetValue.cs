/*
 * Response pairing an Alert with FieldsValue records held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetValue : Interfaces.IResponseBase<List<List<FieldsValue>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsValue>> Result { get; set; }
    }
}
