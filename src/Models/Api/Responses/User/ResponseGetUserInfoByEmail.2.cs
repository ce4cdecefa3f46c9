using System.Collections.Generic;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.User
{
    /// <summary>
    /// Ответ на запрос информации об имени и доступных сервисах
    /// </summary>
    public class ResponseGetUserInfoByEmail
    {
        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
        public Alert Alert { get; set; }

        /// <summary>
        /// Signed int id, unlike the uint UserId in ResponseGenerateUserByAuthkey; converting
        /// between them needs a range check.
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Отчество
        /// </summary>
        public string MiddleName { get; set; }

        /// <summary>
        /// Email подтвержден
        /// </summary>
        public bool IsEmailConfirmed { get; set; }

        /// <summary>
        /// Id сервисов, в который есть доступ у пользователя
        /// </summary>
        public HashSet<int> Services { get; set; }
    }
}
