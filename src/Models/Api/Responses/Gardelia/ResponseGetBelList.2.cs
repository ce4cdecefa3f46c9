/*
 * Pairs a status Alert with a list of FieldsBel rows. Both properties start null until the caller
 * assigns them.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetBelList : IResponseBase<List<FieldsBel>>
    {
        public Alert Alert { get; set; }

        public List<FieldsBel> Result { get; set; }
    }
}
