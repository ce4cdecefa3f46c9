/*
 * Response pairing an Alert with FieldsDate records held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetDate : Interfaces.IResponseBase<List<List<FieldsDate>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsDate>> Result { get; set; }
    }
}
