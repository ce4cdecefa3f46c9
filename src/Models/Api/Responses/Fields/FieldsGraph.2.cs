/*
 * Serializable graph result row: node id, type, depth and an optional parent, level and route, the
 * A and B end ids with their levels, four optional double values and an optional sort.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsGraph
    {
        [DataMember(Name = "ulongId")]
        public ulong UlongId { get; set; }

        [DataMember(Name = "type")]
        public short Type { get; set; }

        [DataMember(Name = "deep")]
        public ushort Deep { get; set; }

        /// <summary>
        /// Null when the row has no parent id; the nullable ulong keeps that case distinct from id
        /// 0.
        /// </summary>
        [DataMember(Name = "ulongParent")]
        public ulong? UlongParent { get; set; }

        [DataMember(Name = "level")]
        public uint Level { get; set; }

        [DataMember(Name = "route")]
        public byte Route { get; set; }

        [DataMember(Name = "ulongIdA")]
        public ulong UlongIdA { get; set; }

        /// <summary>
        /// LevelA is a ushort while LevelB is a uint, so LevelA cannot exceed 65535.
        /// </summary>
        [DataMember(Name = "levelA")]
        public ushort LevelA { get; set; }

        [DataMember(Name = "ulongIdB")]
        public ulong UlongIdB { get; set; }

        [DataMember(Name = "levelB")]
        public uint LevelB { get; set; }

        [DataMember(Name = "valueA")]
        public double? ValueA { get; set; }

        [DataMember(Name = "valueB")]
        public double? ValueB { get; set; }

        [DataMember(Name = "valueC")]
        public double? ValueC { get; set; }

        [DataMember(Name = "valueD")]
        public double? ValueD { get; set; }

        /// <summary>
        /// Nullable here, unlike FieldsConceptDB.Sort, so an unset sort stays null.
        /// </summary>
        [DataMember(Name = "sort")]
        public uint? Sort { get; set; }
    }
}
