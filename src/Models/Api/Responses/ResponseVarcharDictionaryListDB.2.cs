/*
 * A data-contract response with the status under "alert" and, under "result", a list of
 * FieldsVarcharDB entries per ulong id. Result starts empty, so callers add to it directly, while
 * Alert starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	[DataContract]
	public class ResponseVarcharDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsVarcharDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsVarcharDB>>();
	}
}
