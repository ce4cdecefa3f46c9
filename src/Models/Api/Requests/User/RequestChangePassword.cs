using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Запрос на смену пароля пользователя
    /// </summary>
    public class RequestChangePassword : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The lowercased value is stored, so an email in any case matches the same login.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, как логин для авторизации, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); }
        /// <summary>
        /// Код сервиса авторизации
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// Старый пароль, который передается для подтверждения операции на стороне клиента
        /// </summary>
        public string OldPassword { get; set; }
        /// <summary>
        /// Новый пароль
        /// </summary>
        public string NewPassword { get; set; }
    }
}
