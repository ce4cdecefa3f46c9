using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Converts an anonymous user, found by Login, into a regular user bound to an email.
    /// </summary>
    public class RequestChangeTypeUserFromAnonymousToDefault : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Логин анонима
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// The lowercased value is stored, so an email in any case matches the same login.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, как логин для авторизации, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); } 
        /// <summary>
        /// Псевдоним или имя человека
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
        /// Код приложения для которого создается пользователь
        /// </summary>
        public UInt32 Aplication { get; set; }
    }
}
