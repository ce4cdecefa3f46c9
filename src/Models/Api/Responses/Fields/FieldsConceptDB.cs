/*
 * Serializable concept record: library and id, an optional parent, level and code, an A/B pair of
 * library-and-id references, four optional double values, a sort number and a flag.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsConceptDB
    {
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }

        /// <summary>
        /// Nullable, so an absent parent is null and stays distinct from id 0.
        /// </summary>
        [DataMember(Name = "parentId")]
        public uint? ParentId { get; set; }

        [DataMember(Name = "level")]
        public uint Level { get; set; }

        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "libA")]
        public ushort LibA { get; set; }

        [DataMember(Name = "idA")]
        public uint IdA { get; set; }

        [DataMember(Name = "libB")]
        public ushort LibB { get; set; }

        [DataMember(Name = "idB")]
        public uint IdB { get; set; }

        /// <summary>
        /// ValueA through ValueD are nullable, so an absent value stays null instead of 0.0.
        /// </summary>
        [DataMember(Name = "valueA")]
        public double? ValueA { get; set; }

        [DataMember(Name = "valueB")]
        public double? ValueB { get; set; }

        [DataMember(Name = "valueC")]
        public double? ValueC { get; set; }

        [DataMember(Name = "valueD")]
        public double? ValueD { get; set; }

        /// <summary>
        /// Sort is non-nullable here, unlike FieldsGraph.Sort, so it reads 0 when not set.
        /// </summary>
        [DataMember(Name = "sort")]
        public uint Sort { get; set; }

        [DataMember(Name = "flag")]
        public bool Flag { get; set; }
    }
}
