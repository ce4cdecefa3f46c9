/*
 * Response object that pairs a dictionary mapping each Pair to a list of FieldsNames with an
 * Alert.
 */
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetNameDetailsDBILibId : IResponseBase<Dictionary<Pair, List<FieldsNames>>>
    {
        public Dictionary<Pair, List<FieldsNames>> Result { get; set; }
        /// <summary>
        /// Starts as a new Alert, so it is non-null unless assigned null.
        /// </summary>
        public Alert Alert { get; set; } = new Alert ();
    }
}
