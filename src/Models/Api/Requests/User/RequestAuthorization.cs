using System;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestAuthorization : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Код сервиса авторизации
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// The lowercased value is stored, so an email in any case matches the same login.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, как логин для авторизации, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); }
        /// <summary>
        /// Пароль пользователя
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Device details are sent with sign-in alongside the credentials.
        /// </summary>
        public Device Device { get; set; }
    }
}
