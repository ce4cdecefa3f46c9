using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Describes where a fastIndex comes from and which fields to fill.
    /// </summary>
    public class BodyTNRequest
    {
        /// <summary>
        /// Инормация о библиотеке и понятии из которой берется fastIndex
        /// </summary>
        public Pair TN { get; set; }
        /// <summary>
        /// Используется для совместного кэширования с обратным типом запроса TP, то есть здесь указываются ID из Belon=>FieldsGARDELIA.Links
        ///В противотном случае ничего не происходит
        /// </summary>
        public HashSet<ulong> LF_SelectIDBFromFP { get; set; }
        /// <summary>
        /// The annotation is ignored because this file does not enable nullable; null means no
        /// field filter.
        /// </summary>
        public HashSet<string>? Fields { get; set; }
    }
}
