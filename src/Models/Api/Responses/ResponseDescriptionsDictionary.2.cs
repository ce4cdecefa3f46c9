using System.Collections.Generic;
using System.Runtime.Serialization;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с описаниями
	/// </summary>
	[DataContract]
	public class ResponseDescriptionsDictionary
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Описания
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, string> Result { get; set; } = new Dictionary<ulong, string>();
	}
}
