/*
 * One description entry in a response: language, field, text and a source id, each optional on
 * input.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses.Fields
{
    /// <summary>
    /// Поля запроса описаний
    /// </summary>
    [DataContract()]
    public class FieldsDescriptionsShort
    {
        [DataMember(Name = "lang", IsRequired = false)]
        public string Lang { get; set; }
        /// <summary>
        /// EmitDefaultValue true writes the key even when Field is null.
        /// </summary>
        [DataMember(Name = "field", IsRequired = false, EmitDefaultValue = true)]
        public string Field { get; set; }
        [DataMember(Name = "text", IsRequired = false)]
        public string Text { get; set; }
        /// <summary>
        /// Nullable, so an entry can leave its source unset.
        /// </summary>
        [DataMember(Name = "sourceId", IsRequired = false)]
        public uint? SourceId { get; set; }
    }
}
