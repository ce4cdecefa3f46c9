using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Keyed by ulong id with a list of numeric field rows per key; the result starts empty, the
	/// alert null.
	/// </summary>
	[DataContract]
	public class ResponseDoubleDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Ответ с числовыми полями
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsDoubleDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsDoubleDB>>();
	}
}
