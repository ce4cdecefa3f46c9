using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.User
{
    /// <summary>
    /// Ответ на запрос авторизации
    /// </summary>
    public class ResponseAuthorization
    {
        /// <summary>
        /// Ключ авторизации
        /// </summary>
        public string AuthKey { get; set; }

        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
		public Alert Alert { get; set; }
    }
}
