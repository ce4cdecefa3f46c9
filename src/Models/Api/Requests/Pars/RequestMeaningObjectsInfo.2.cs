/*
 * Carries a key, texts, Lib numbers and an optional Method number that is null when not given.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Pars
{
    public class RequestMeaningObjectsInfo
    {
        public string Key { get; set; }
        public List<string> Texts { get; set; }
        public List<ushort> Libs { get; set; }//Class (6 level) from (DICTIO) > L_SEM
        public uint? Method { get; set; }
    }
}
