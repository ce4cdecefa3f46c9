/*
 * Carries the parameters of a graph query: start ids and search texts, lib and level filters, and
 * two sides A and B with their own libs and ids. It also holds a map from each A id to its B ids,
 * three scalar settings, and select and ignore filters. The nested Name object, with its own field
 * and language sets, chooses which labels come back.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using EvviVel.Models.Api.Requests.Filters;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Names is the only member with an initializer. Every set, the map and both filters therefore
    /// start null, and the scalar settings start at zero. Deep is a ushort and ranges from 0 to
    /// 65535; Route and Binarization are bytes and range from 0 to 255.
    /// </summary>
    [DataContract]
    public class RequestGraph
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// List text поиска
        [DataMember(Name="texts")]
        public HashSet<string> Texts { get; set; }

        /// List lib
        [DataMember(Name="libs")]
        public HashSet<ushort> Libs { get; set; }

        /// List levels
        [DataMember(Name="levels")]
        public HashSet<ushort> Levels { get; set; }

        /// libsA
        [DataMember(Name="libsA")]
        public HashSet<ushort> LibsA { get; set; }

        /// ulongIdsA
        [DataMember(Name="ulongIdsA")]
        public HashSet<ulong> UlongIdsA { get; set; }

        /// libsB
        [DataMember(Name="libsB")]
        public HashSet<ushort> LibsB { get; set; }

        /// ulongIdsB
        [DataMember(Name="ulongIdsB")]
        public HashSet<ulong> UlongIdsB { get; set; }

        /// Пары ullid, соединение по B
        [DataMember(Name="ulongIdsBByA")]
        public Dictionary<ulong, HashSet<ulong>> UlongIdsBByA { get; set; }

        /// Маршрут из БЕЛ
        [DataMember(Name="route")]
        public byte Route { get; set; }

        /// Глубина поиска
        [DataMember(Name="deep")]
        public ushort Deep { get; set; }

        /// Кодирование данных
        [DataMember(Name="binarization")]
        public byte Binarization { get; set; }

        /// Выбор
        [DataMember(Name="select")]
        public FiltersGraph Select { get; set; }

        /// Игнорирование
        [DataMember(Name="ignore")]
        public FiltersGraph Ignore { get; set; }

        /// Выбираемые поля
        [DataMember(Name="Names")]
        public Name Names { get; set; } = new Name();
    }

    /// <summary>
    /// Selects the labels returned with a graph result. An object built with new requests the
    /// "name" field in "ru", and because both are sets, a repeated entry is kept once.
    /// </summary>
    public class Name
    {
        /// Выбираемые поля
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; } = new HashSet<string>{"name"};

        /// lang
        [DataMember(Name="lang")]
        public HashSet<string> Lang { get; set; } = new HashSet<string>{"ru"};
    }
}
