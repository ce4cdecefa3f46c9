using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.User
{
    /// <summary>
    /// UserId is uint here, while ResponseGetUserInfoByEmail uses int for the same kind of id.
    /// </summary>
    public class ResponseGenerateUserByAuthkey
    {
        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
        public Alert Alert { get; set; }

        /// <summary>
        /// Id пользователя
        /// </summary>
        public uint UserId { get; set; }
    }
}
