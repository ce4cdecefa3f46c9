/*
 * Carries the parameters of a value lookup. These are ids, a row and column position, the fields
 * to fill and a type name. The request can also hold up to four optional numbers and two optional
 * pairs of lib and id.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// The four numbers and the lib and id members are nullable, so an absent value stays null
    /// instead of reading as zero. Row and Column are plain ushorts, so they default to 0 and range
    /// from 0 to 65535. Neither set has an initializer, so Field and UlongIds start null.
    /// </summary>
    [DataContract]
    public class RequestValue
    {
        /// Ключ
        [DataMember(Name="key")]
        public string Key { get; set; }

        /// List ulongid
        [DataMember(Name="ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }

        /// row
        [DataMember(Name="row")]
        public ushort Row { get; set; }

        /// column
        [DataMember(Name="column")]
        public ushort Column { get; set; }

        /// В какое поле сохранять
        [DataMember(Name="field")]
        public HashSet<string> Field { get; set; }

        /// Тип значения
        [DataMember(Name="type")]
        public string Type { get; set; }

        /// Интервал для выборки, значение 1
        [DataMember(Name="value1")]
        public double? Value1 { get; set; }

        /// value2
        [DataMember(Name="value2")]
        public double? Value2 { get; set; }

        /// value3
        [DataMember(Name="value3")]
        public double? Value3 { get; set; }

        /// value4
        [DataMember(Name="value4")]
        public double? Value4 { get; set; }

        /// verifiable_based_level_id_1
        [DataMember(Name="lib1")]
        public ushort? Lib1 { get; set; }

        /// verifiable_based_id_1
        [DataMember(Name="id1")]
        public uint? Id1 { get; set; }

        /// base_level2
        [DataMember(Name="lib2")]
        public ushort? Lib2 { get; set; }

        /// verifiable_base_id2N
        [DataMember(Name="id2")]
        public uint? Id2 { get; set; }
    }
}
