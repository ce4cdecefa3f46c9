/*
 * Serializable field value cell placed by row and column, with a type string, up to four optional
 * double values and up to two optional library-and-id reference pairs.
 */
using System.Runtime.Serialization;

namespace EvviVel.Models.API.Responses.Fields
{
    [DataContract]
    public class FieldsValueDB
    {
        [DataMember(Name = "lib")]
        public ushort Lib { get; set; }

        [DataMember(Name = "id")]
        public uint Id { get; set; }

        [DataMember(Name = "masterId")]
        public uint MasterId { get; set; }

        [DataMember(Name = "field")]
        public string Field { get; set; }

        /// <summary>
        /// Row and Column are ushorts in the range 0 to 65535; together with Field and the ids,
        /// they identify the cell.
        /// </summary>
        [DataMember(Name = "row")]
        public ushort Row { get; set; }

        [DataMember(Name = "column")]
        public ushort Column { get; set; }

        [DataMember(Name = "type")]
        public string Type { get; set; }

        /// <summary>
        /// Value1 through Value4 are nullable, so unused slots stay null rather than 0.
        /// </summary>
        [DataMember(Name = "value1")]
        public double? Value1 { get; set; }
        [DataMember(Name = "value2")]
        public double? Value2 { get; set; }

        [DataMember(Name = "value3")]
        public double? Value3 { get; set; }

        [DataMember(Name = "value4")]
        public double? Value4 { get; set; }

        /// <summary>
        /// Lib1/Id1 and Lib2/Id2 form nullable pairs, and a null slot holds no reference.
        /// </summary>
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
