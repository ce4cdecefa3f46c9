/*
 * Nests a dictionary response inside a class with no data of its own, so callers reach it as
 * ResponseConceptExistTies.ResponseConceptDictionaryDB.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Responses
{
    public class ResponseConceptExistTies
    {
        public ResponseConceptExistTies()
        {
            return;
        }

        [DataContract()]
        public class ResponseConceptDictionaryDB
        {
            [DataMember(Name = "alert", IsRequired = false)]
            public Alert Alert { get; set; }
            /// <summary>
            /// One bool per ulong id, starting as an empty dictionary.
            /// </summary>
            [DataMember(Name = "result", IsRequired = false)]
            public Dictionary<ulong, bool> Result { get; set; } = new Dictionary<ulong, bool>();
        }
    }
}
