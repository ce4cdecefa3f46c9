/*
 * Serializable name row: library, id and master id, language, field name, text, byte weight and an
 * optional popularity count; unlike FieldsDescriptionsDB, it has no source id.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsNamesDB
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
        /// Nullable, so a name without a popularity value holds null rather than 0.
        /// </summary>
        [DataMember(Name = "popularity")]
        public uint? Popularity { get; set; }
    }
}
