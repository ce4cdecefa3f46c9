/*
 * Response pairing an Alert with a flat list of FieldsBel records as its Result, which stays null
 * until assigned.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetBelList : Interfaces.IResponseBase<List<FieldsBel>>
    {
        public Alert Alert { get; set; }
        public List<FieldsBel> Result { get; set; }
    }
}
