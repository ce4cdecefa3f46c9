/*
 * One graph row as used in ResponseGetSemantic's Graph. It holds an id, type, depth, optional
 * parent, level and route, two ends A and B with their levels, four optional numbers and an
 * optional sort value.
 */
using System;

namespace EvviVel.Models.API.Responses.Shared
{
    public class Plex
    {
        public ulong Id { get; set; }

        public short Type { get; set; }

        /// <summary>
        /// Computed on each read and never stored. It is 1 when both IdA and IdB are 0, otherwise
        /// 0; for example IdA 7 with IdB 0 gives 0.
        /// </summary>
        public short NodeType { get => IdA == 0 && IdB == 0 ? (short)1 : (short)0; }

        public short Deep { get; set; }

        public ulong? ParentId { get; set; }

        public ushort Level { get; set; }

        public short Route { get; set; }

        public ulong IdA { get; set; }

        public ushort LevelA { get; set; }

        public ulong IdB { get; set; }

        public ushort LevelB { get; set; }

        public double? ValueA { get; set; }

        public double? ValueB { get; set; }

        public double? ValueC { get; set; }

        public double? ValueD { get; set; }

        public uint? Sort { get; set; }
    }
}
