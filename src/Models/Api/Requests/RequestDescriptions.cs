/*
 * Carries the parameters of a description lookup. An object built with new asks for the "short"
 * field in "ru" with an empty source filter, while UlongIds stays null until it is set.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// The defaults come from property initializers, so they hold for objects made with new.
    /// Whether they survive deserialization depends on whether the serializer runs the constructor.
    /// </summary>
    [DataContract]
    public class RequestDescriptions
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>{"short"};

        /// lang
        [DataMember(Name="lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string>{"ru"};

        /// sources_id
        [DataMember(Name="sourceId")]
        public HashSet<uint> SourceId { get; set; } = new HashSet<uint>();
    }
}
