using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Requests;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с булевым значением
	/// </summary>
	[DataContract]
	public class ResponseBooleanDictionaryField
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Логичискоь значение
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, Dictionary<string, bool>> Result { get; set; } = new Dictionary<ulong, Dictionary<string, bool>>();
	}
}
