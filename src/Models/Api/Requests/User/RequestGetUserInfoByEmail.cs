using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    public class RequestGetUserInfoByEmail : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The lowercased value is stored, so the lookup ignores case.
        /// </summary>
        private string email_lowercase;
        /// <summary>
        /// E-mail пользователя, как логин для авторизации, приводить к нижнему регистру
        /// </summary>
        public string Email { get => email_lowercase; set => email_lowercase = value.ToLower(); }
    }
}
