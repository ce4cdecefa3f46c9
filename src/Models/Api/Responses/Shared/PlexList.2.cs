/*
 * The same graph row as Plex with an added Page number, used in ResponseGetSemanticList's Graph.
 * The ids, levels, optional parent, four optional numbers and optional sort mirror Plex field for
 * field.
 */
using System;

namespace EvviVel.Models.API.Responses.Shared
{
    public class PlexList
    {
        public int Page { get; set; }

        public ulong Id { get; set; }

        public short Type { get; set; }

        /// <summary>
        /// Derived on each read with no setter. It is 1 only when IdA and IdB are both 0; for
        /// example IdA 0 with IdB 3 gives 0.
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
