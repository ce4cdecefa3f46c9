/*
 * Response pairing an Alert with FieldsDescriptions records held as a list of inner lists, with
 * Result starting null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetDescriptionsDB : Interfaces.IResponseBase<List<List<FieldsDescriptions>>>
    {
        public Alert Alert { get; set; }
        public List<List<FieldsDescriptions>> Result { get; set; }
    }
}
