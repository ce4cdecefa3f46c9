using System.Collections.Generic;
using System.Runtime.Serialization;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Сущестует ли хотя бы одна связь
	/// </summary>
	public class ResponseConceptExistTies
	{
		/// <summary>
		/// Ответ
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
			public Dictionary<ulong, bool> Result { get; set; } = new Dictionary<ulong, bool>();
		}
	}
}
