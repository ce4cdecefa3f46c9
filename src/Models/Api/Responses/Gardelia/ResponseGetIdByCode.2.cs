/*
 * Holds a status Alert beside two nested lists of id-name pairs, one with uint BigIds and one with
 * ulong LongIds. It has no Result property, and all three start null.
 */
using System.Collections.Generic;
using System.Data.Common;
using EvviVel.Models.API.Responses;
using EvviVel.Models.API.Responses.Shared;
using EvviVel.Models.DataBase;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
	public class ResponseGetIdByCode
	{
		public Alert Alert { get; set; }

		public List<List<BigidName>> BigIds { get; set; }

		public List<List<LongIdName>> LongIds { get; set; }
	}
}
