/*
 * Response whose Result maps each ulong id to a string-keyed dictionary of FieldsDescriptions,
 * returned alongside an Alert.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;
using EvviVel.Interfaces;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.ECP
{
    public class ResponseGetFPDescriptions : IResponseBase<Dictionary<ulong, Dictionary<string, FieldsDescriptions>>>
    {
        public Alert Alert { get; set; }
        public Dictionary<ulong, Dictionary<string, FieldsDescriptions>> Result { get; set; }
    }
}
