using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestResetPassword : IRequestBase
    {
        /// <summary>
        /// The lowercased value is stored, so the email matches the one used for Recovery.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); }
        /// <summary>
        /// R1-код подтверждения, полученный на почту методом Recovery
        /// </summary>
        public string RecoveryCode { get; set; }
        /// <summary>
        /// Новый пароль
        /// </summary>
        public string NewPassword { get; set; }
        /// <summary>
        /// Код сервиса авторизации
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
    }
}
