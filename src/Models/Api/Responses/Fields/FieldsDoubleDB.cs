/*
 * Serializable row of a numeric field value: library, id, master id, field name, double value,
 * byte weight and a nullable source id.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsDoubleDB
    {        
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }

        [DataMember(Name = "masterId")]
        public uint MasterId { get; set; }

        [DataMember(Name = "field")]
        public string Field { get; set; }

        /// <summary>
        /// A non-nullable double, so a missing value reads as 0.
        /// </summary>
        [DataMember(Name = "value")]
        public double Value { get; set; }

        [DataMember(Name = "weight")]
        public byte Weight { get; set; }

        [DataMember(Name = "sourceId")]
        public uint? SourceId { get; set; }
    }
}
