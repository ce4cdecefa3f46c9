/*
 * Graph response with the same shape as the ulong-keyed Plex one, but its nodes are PlexList,
 * which also carry a Page number.
 */
using System.Collections.Generic;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Gardelia
{
    public class ResponseGetSemanticList : Interfaces.IResponseBase
    {
        public Alert Alert { get; set; }
        public List<PlexList> Graph { get; set; }
        public Dictionary<ulong, string> Names { get; set; }
        public Dictionary<ushort, string> Levels { get; set; }
        public Dictionary<ulong, int> KeyGraph { get; set; }
    }
}
