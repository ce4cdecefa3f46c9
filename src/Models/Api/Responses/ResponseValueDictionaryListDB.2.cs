/*
 * A data-contract response that serializes its status under "alert" and, under "result", a map
 * from ulong id to a list of FieldsValueDB entries. Result starts empty and Alert starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	[DataContract]
	public class ResponseValueDictionaryListDB
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		[DataMember(Name = "result")]
		public Dictionary<ulong, List<FieldsValueDB>> Result { get; set; } = new Dictionary<ulong, List<FieldsValueDB>>();
	}
}
