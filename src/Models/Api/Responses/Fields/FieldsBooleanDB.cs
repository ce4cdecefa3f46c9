/*
 * Serializable row of a boolean field value: library, id, master id, field name, value, weight and
 * an optional source id, all under lowercase DataMember keys.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsBooleanDB
    {        
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }

        [DataMember(Name = "masterId")]
        public uint MasterId { get; set; }

        [DataMember(Name = "field")]
        public string Field { get; set; }

        [DataMember(Name = "value")]
        public bool Value { get; set; }

        [DataMember(Name = "weight")]
        public byte Weight { get; set; }

        /// <summary>
        /// Nullable, so a row without a source holds null rather than 0.
        /// </summary>
        [DataMember(Name = "sourceId")]
        public uint? SourceId { get; set; }
    }
}
