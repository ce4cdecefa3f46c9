using System.Collections.Generic;
using System.Runtime.Serialization;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с названиями полей
	/// </summary>
	[DataContract]
	public class ResponseNamesDictionaryField
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Значения
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, Dictionary<string, string>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, string>>();
	}
}
