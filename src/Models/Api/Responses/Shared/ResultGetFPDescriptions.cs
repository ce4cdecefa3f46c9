/*
 * Holds descriptions keyed by string alongside a ulong IdLF and its NamesLF string; the dictionary
 * starts null.
 */
using System.Collections.Generic;
using EvviVel.Models.DataBase;

namespace EvviVel.Models.Api.Responses.Shared
{
    public class ResultGetFPDescriptions
    {
        public Dictionary<string, FieldsDescriptions> Descriptions { get; set; }
        public ulong IdLF { get; set; }
        public string NamesLF { get; set; }
    }
}
