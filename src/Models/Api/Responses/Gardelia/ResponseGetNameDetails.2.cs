using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    /// <summary>
    /// Ответ с именами и описаниями понятий из запроса 
    /// </summary>
    public class ResponseGetNameDetails : IResponseBase<List<List<BelNameSmall>>>
    {
        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
        public Alert Alert { get; set; }

        /// <summary>
        /// Nested lists of BelNameSmall; no initializer, so Result is null until assigned.
        /// </summary>
        public List<List<BelNameSmall>> Result { get; set; }
    }
}
