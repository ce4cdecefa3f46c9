/*
 * Carries FP description selection: bodies plus id and field sets whose HashSet type drops
 * duplicates. Locale defaults to "ru", and each collection stays null until assigned.
 */
using System.Collections.Generic;
using EvviVel.Models.API.Requests.Shared;
namespace EvviVel.Models.API.Requests.ECP
{
    public class RequestGetFPDescriptions
    {
        public string Key { get; set; }
        public List<BodyTNRequest> Bodies { get; set; }

        public HashSet<ushort> FP_SelectLevelb { get; set; }
        public HashSet<uint> Source_ID { get; set; }
        public string Locale { get; set; } = "ru";
        public HashSet<string> Default_BobyFields { get; set; }
        public HashSet<ulong> Default_LF_SelectIDBFromFP { get; set; }
    }
}
