using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с описаниями
	/// </summary>
	[DataContract]
	public class ResponseDescriptionsDictionaryListDB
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
		public Dictionary<ulong,List<FieldsDescriptionsDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsDescriptionsDB>>();
	}
}
