using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с днтами
	/// </summary>
	[DataContract]
	public class ResponseDateDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Поля даты
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsDateDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsDateDB>>();
	}
}
