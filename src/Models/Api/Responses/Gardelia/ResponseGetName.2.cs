/*
 * Holds a status Alert with two string lists, Names and NamesShort. It has no Result property, and
 * all three properties start null.
 */
using EvviVel.Interfaces;
using System.Collections.Generic;
using System.Data.Common;
using EvviVel.Models.API.Responses;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    public class ResponseGetName
    {
        public Alert Alert { get; set; }

        public List<string> Names { get; set; }

        public List<string> NamesShort { get; set; }
    }
}
