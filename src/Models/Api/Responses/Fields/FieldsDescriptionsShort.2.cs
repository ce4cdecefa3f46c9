/*
 * Reduced description record that keeps only language, field name, text and an optional source id,
 * dropping the library, id, master id and weight carried by FieldsDescriptionsDB.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsDescriptionsShort
    {        
        [DataMember(Name = "lang")]
        public string Lang { get; set; }

        [DataMember(Name = "field")]
        public string Field { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "sourceId")]
        public uint? SourceId { get; set; }
    }
}
