/*
 * Carries the parameters of a concept lookup. These are one lib with its ids, sets of ulong ids,
 * parent ids and levels, and A and B sides with their own libs and ulong ids. The request also
 * holds four sets of doubles and a flag.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests.SMApi
{
    /// <summary>
    /// No member has an initializer, so every set starts null, Lib starts at 0 and Flag at false.
    /// ParentIds holds nullable uints, so null can be one of its members and is kept once like any
    /// other value. Wire names such as "uLongIds" differ in case from the "ulongIds" used by the
    /// other requests.
    /// </summary>
    [DataContract]
    public class RequestConcept
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// lib
        [DataMember(Name="lib")]
        public ushort Lib { get; set; }

        /// Идентификаторы некоторой библиотеки
        [DataMember(Name="ids")]
        public HashSet<uint> Ids { get; set; }

        /// List ulongid
        [DataMember(Name="uLongIds")]
        public HashSet<ulong> ULongIds { get; set; }

        /// parentIds
        [DataMember(Name="parentIds")]
        public HashSet<uint?> ParentIds { get; set; }

        /// levels
        [DataMember(Name="levels")]
        public HashSet<ushort> Levels { get; set; }

        /// libA
        [DataMember(Name="libsA")]
        public HashSet<ushort> LibsA { get; set; }

        /// List ulongidA
        [DataMember(Name="uLongIdsA")]
        public HashSet<ulong> ULongIdsA { get; set; }

        /// libB
        [DataMember(Name="libsB")]
        public HashSet<ushort> LibsB { get; set; }

        /// List ulongidB
        [DataMember(Name="uLongIdsB")]
        public HashSet<ulong> ULongIdsB { get; set; }

        /// valueA
        [DataMember(Name="valueA")]
        public HashSet<double> ValueA { get; set; }

        /// valueB
        [DataMember(Name="valueB")]
        public HashSet<double> ValueB { get; set; }

        /// valueC
        [DataMember(Name="valueC")]
        public HashSet<double> ValueC { get; set; }

        /// valueD
        [DataMember(Name="valueD")]
        public HashSet<double> ValueD { get; set; }

        /// flag
        [DataMember(Name="flag")]
        public bool Flag { get; set; }
    }
}
