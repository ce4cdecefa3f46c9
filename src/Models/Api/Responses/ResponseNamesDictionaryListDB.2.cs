using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using EvviVel.Models.DataBase;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с словарем по именам
	/// </summary>
	[DataContract]
	public class ResponseNamesDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Ответ с именами
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsNamesDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsNamesDB>>();
	}
}
