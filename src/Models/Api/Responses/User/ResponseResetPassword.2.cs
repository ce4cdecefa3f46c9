using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.User
{
    /// <summary>
    /// Ответ на запрос сброса пароля
    /// </summary>
    public class ResponseResetPassword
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
