/*
 * Pairs a status Alert with FieldsBel rows. Unlike ResponseGetBelList, Result starts as an empty
 * list, while Alert starts null.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetBelWhere : IResponseBase<List<FieldsBel>>
    {
        public Alert Alert { get; set; }

        public List<FieldsBel> Result { get; set; } = new List<FieldsBel>();
    }
}
