using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Keyed by ulong id, each entry holds a list of boolean field rows; the map starts empty,
	/// while the alert starts null.
	/// </summary>
	[DataContract]
	public class ResponseBooleanDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Ответ с логическими полями
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsBooleanDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsBooleanDB>>();
	}
}
