/*
 * Response mapping Pair keys to FieldsNames lists; Alert is created up front and Result starts
 * null, as in the ulong-keyed variant.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDetailsDBWithILibId : Interfaces.IResponseBase<Dictionary<Pair, List<FieldsNames>>>
    {
        public Dictionary<Pair, List<FieldsNames>> Result { get; set; }
        public Alert Alert { get; set; } = new Alert();
    }
}
