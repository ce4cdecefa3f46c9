/*
 * Graph response with the same shape as the Plex one, but its nodes are PlexBigId with uint ids,
 * so Names and KeyGraph are keyed by uint instead of ulong.
 */
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetSemanticBigId : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public List<PlexBigId> Graph { get; set; }
        public Dictionary<uint, string> Names { get; set; }
        public Dictionary<ushort, string> Levels { get; set; }
        public Dictionary<uint, int> KeyGraph { get; set; }
    }
}
