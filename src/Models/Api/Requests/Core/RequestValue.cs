using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Core
{
	/// <summary>
	/// Запрос значения ячейки
	/// </summary>
	[DataContract]
	public class RequestValue : RequestBase
	{
		/// <summary>
		/// Номер строки таблицы
		/// </summary>
		[DataMember(Name = "row")]
		public ushort Row { get; set; }
		/// <summary>
		/// Номер столбца таблицы
		/// </summary>
		[DataMember(Name = "column")]
		public ushort Column { get; set; }
		/// <summary>
		/// Тип ячейки (boolean, date, double), если параметр имеется в запросе, то происходит фильтрация выдачи
		/// </summary>
		[DataMember(Name = "type")]
		public string Type { get; set; }
		/// <summary>
		/// Нижняя граница числового диапазона (для double)
		/// </summary>
		[DataMember(Name = "value1")]
		public double? Value1 { get; set; }
		/// <summary>
		/// Верхняя граница числового диапазона (для double)
		/// </summary>
		[DataMember(Name = "value2")]
		public double? Value2 { get; set; }
		/// <summary>
		/// Ближайшее значение, больше нижней границы числового диапазона (для double)
		/// </summary>
		[DataMember(Name = "value3")]
		public double? Value3 { get; set; }
		/// <summary>
		/// Ближайшее значение, меньше верхней границы числового диапазона (для double)
		/// </summary>
		[DataMember(Name = "value4")]
		public double? Value4 { get; set; }
		/// <summary>
		/// These library and id pairs are optional; null means the field was absent from the
		/// request.
		/// </summary>
		[DataMember(Name = "lib1")]
		public ushort? Lib1 { get; set; }
		[DataMember(Name = "id1")]
		public uint? Id1 { get; set; }
		[DataMember(Name = "lib2")]
		public ushort? Lib2 { get; set; }
		/// <summary>
		/// Lib and id are unsigned, so negative values cannot be carried here.
		/// </summary>
		[DataMember(Name = "id2")]
		public uint? Id2 { get; set; }
	}
}
