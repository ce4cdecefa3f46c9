/*
 * Response pairing an Alert with FieldsFile records held as a list of inner lists, with Result
 * starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetFiles : Interfaces.IResponseBase<List<List<FieldsFile>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsFile>> Result { get; set; }
    }
}
