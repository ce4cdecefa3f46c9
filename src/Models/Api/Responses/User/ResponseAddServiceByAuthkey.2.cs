using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.User
{
    /// <summary>
    /// Ответ на запрос добавления сервиса
    /// </summary>
    public class ResponseAddServiceByAuthkey
    {
        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
		public Alert Alert { get; set; }
    }
}
