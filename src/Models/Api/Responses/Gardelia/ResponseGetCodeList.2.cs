/*
 * Pairs a status Alert with a flat list of code strings. Neither property is initialised, so both
 * start null.
 */
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;
using System.Collections.Generic;
using System.Data.Common;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetCodeList : IResponseBase<List<string>>
    {
        public Alert Alert { get; set; }

        public List<string> Result { get; set; }
    }
}
