/*
 * Serializable description row: library, id and master id, a language code and field name, the
 * text, a byte weight and an optional source id.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsDescriptionsDB
    {        
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }

        [DataMember(Name = "masterId")]
        public uint MasterId { get; set; }

        [DataMember(Name = "lang")]
        public string Lang { get; set; }

        [DataMember(Name = "field")]
        public string Field { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "weight")]
        public byte Weight { get; set; }

        /// <summary>
        /// Nullable, so a row without a source keeps null here instead of 0.
        /// </summary>
        [DataMember(Name = "sourceId")]
        public uint? SourceId { get; set; }
    }
}
