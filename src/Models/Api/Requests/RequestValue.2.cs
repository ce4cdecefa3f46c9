/*
 * Describes a value query as a data contract, each member sent under its DataMember name. It
 * carries ulong ids, a row and column, field names and a type string. It also holds up to four
 * optional double values and two optional Lib/Id pairs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Requests
{
    [DataContract]
    public class RequestValue
    {
        [DataMember(Name = "key")]
        public string Key { get; set; }
        [DataMember(Name = "ulongIds")]
        public HashSet<ulong> UlongIds { get; set; }
        [DataMember(Name = "row")]
        public ushort Row { get; set; }
        [DataMember(Name = "column")]
        public ushort Column { get; set; }
        [DataMember(Name = "field")]
        public HashSet<string> Field { get; set; }
        [DataMember(Name = "type")]
        public string Type { get; set; }
        /// <summary>
        /// The four values and both Lib/Id pairs are nullable, so a member that is never set stays
        /// null rather than reading as zero.
        /// </summary>
        [DataMember(Name = "value1")]
        public double? Value1 { get; set; }
        [DataMember(Name = "value2")]
        public double? Value2 { get; set; }
        [DataMember(Name = "value3")]
        public double? Value3 { get; set; }
        [DataMember(Name = "value4")]
        public double? Value4 { get; set; }   
        [DataMember(Name = "lib1")]
        public ushort? Lib1 { get; set; }
        [DataMember(Name = "id1")]
        public uint? Id1 { get; set; }
        [DataMember(Name = "lib2")]
        public ushort? Lib2 { get; set; }
        [DataMember(Name = "id2")]
        public uint? Id2 { get; set; }
    }
}
