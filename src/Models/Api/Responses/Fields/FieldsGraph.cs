/*
 * Describes one graph entry in a response: its ulong id, Type, Deep, optional parent, level and
 * route, the A and B ids with their levels, four optional values and an optional sort key.
 */
using System;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses.Fields
{
    /// <summary>
    /// Поля запроса графа
    /// </summary>
    [DataContract()]
    public class FieldsGraph
    {
        [DataMember(Name = "ulongId", IsRequired = false)]
        public ulong UlongId { get; set; }
        [DataMember(Name = "type", IsRequired = false)]
        public short Type { get; set; }
        [DataMember(Name = "deep", IsRequired = false)]
        public ushort Deep { get; set; }
        /// <summary>
        /// Null is written out because EmitDefaultValue is true, so an entry without a parent shows
        /// a null key instead of dropping it.
        /// </summary>
        [DataMember(Name = "ulongParent", IsRequired = false, EmitDefaultValue = true)]
        public ulong? UlongParent { get; set; }
        /// <summary>
        /// Level and LevelB are uint, while LevelA is ushort and capped at 65535.
        /// </summary>
        [DataMember(Name = "level", IsRequired = false)]
        public uint Level { get; set; }
        [DataMember(Name = "route", IsRequired = false)]
        public byte Route { get; set; }
        [DataMember(Name = "ulongIdA", IsRequired = false)]
        public ulong UlongIdA { get; set; }
        [DataMember(Name = "levelA", IsRequired = false)]
        public ushort LevelA { get; set; }
        [DataMember(Name = "ulongIdB", IsRequired = false)]
        public ulong UlongIdB { get; set; }
        [DataMember(Name = "levelB", IsRequired = false)]
        public uint LevelB { get; set; }
        /// <summary>
        /// Each of the four values is nullable and emitted as null when unset, so clients can tell
        /// an absent value from zero.
        /// </summary>
        [DataMember(Name = "valueA", IsRequired = false, EmitDefaultValue = true)]
        public double? ValueA { get; set; }
        [DataMember(Name = "valueB", IsRequired = false, EmitDefaultValue = true)]
        public double? ValueB { get; set; }
        [DataMember(Name = "valueC", IsRequired = false, EmitDefaultValue = true)]
        public double? ValueC { get; set; }
        [DataMember(Name = "valueD", IsRequired = false, EmitDefaultValue = true)]
        public double? ValueD { get; set; }
        [DataMember(Name = "sort", IsRequired = false, EmitDefaultValue = true)]
        public uint? Sort { get; set; }
    }
}
