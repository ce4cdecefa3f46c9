using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using EvviVel.Models.API.Responses.GARDELIA;
using EvviVel.Models.DataBase;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ c полями понятий
	/// </summary>
	[DataContract]
	public class ResponseConceptDictionaryDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Поля понятия
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, FieldsConceptDB> Result { get; set; } = new Dictionary<ulong, FieldsConceptDB>();
	}
}
