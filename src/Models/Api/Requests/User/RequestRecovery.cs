using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Запрос на востановление кода на E-mail для смены пароля
    /// </summary>
    public class RequestRecovery : IRequestBase
    {
        /// <summary>
        /// The lowercased value is stored, so the email matches the account regardless of case.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); }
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
