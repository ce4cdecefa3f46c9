/*
 * Serializable row of a string field value with library, id, master id, field name, string value,
 * byte weight and a nullable source id.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsVarcharDB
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
        /// A string, so Value is null when it has not been set.
        /// </summary>
        [DataMember(Name = "value")]
        public string Value { get; set; }

        [DataMember(Name = "weight")]
        public byte Weight { get; set; }

        [DataMember(Name = "sourceId")]
        public uint? SourceId { get; set; }
    }
}
