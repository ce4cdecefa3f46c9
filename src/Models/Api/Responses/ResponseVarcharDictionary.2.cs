/*
 * A data-contract response with the status under "alert" and one string per ulong id under
 * "result". Result starts as an empty dictionary, while Alert starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	[DataContract]
	public class ResponseVarcharDictionary
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		[DataMember(Name = "result")]
		public Dictionary<ulong, string> Result { get; set; } = new Dictionary<ulong, string>();
	}
}
