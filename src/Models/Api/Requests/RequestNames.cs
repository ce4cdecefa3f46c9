/*
 * Carries the parameters shared by all three name lookups.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// An object built with new asks for the "name" field in "ru". UlongIds has no initializer and
    /// starts null.
    /// </summary>
    [DataContract]
    public class RequestNames
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>{"name"};

        /// lang
        [DataMember(Name="lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string>{"ru"};
    }

}
