using System;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Registration
{
    /// <summary>
    /// Запрос на подтверждение почты
    /// </summary>
    [ValidCode]
    [ValidKey]
    public class RequestConfirmEmail : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ сервиса
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Email пользователя
        /// </summary>
        private string email_lowercase;

        /// <summary>
        /// The address is stored lowercased, so the getter never returns the caller's original
        /// casing.
        /// </summary>
        public string Email
        {
            get => email_lowercase;
            // ToLower uses the current culture, so the result can depend on the machine's culture
            // settings; assigning null throws.
            set => email_lowercase = value.ToLower();
        }
        /// <summary>
        /// Код подтверждения почты
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Код учетной записи (Service узнать можно на странице с командами к АПИ)
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// Ключ с указанием дочернего ресурса
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// Пароль от учетной записи
        /// </summary>
        public string NewPassword { get; set; }
        #endregion Поля
    }
}
