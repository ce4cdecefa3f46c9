using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Invitations
{
    /// <summary>
    /// Класс запроса на отправку приглашения для нового выпускника
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    [ValidEmail]
    public class RequestInviteNewUser : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Ключ авторизации пользователя
        /// </summary>
        public string AuthKey { get; set; }

        /// <summary>
        /// Email, на который отправлено приглашение
        /// </summary>
        private string _invitedEmailLower;
        /// <summary>
        /// The invited address is stored lowercased, so two invites whose addresses differ only in
        /// letter case produce the same value.
        /// </summary>
        public string InvitedEmail 
        {
            get => _invitedEmailLower;
            // Setting null throws before any validation can report it; ToLower uses the current
            // culture, so the result can vary with culture settings.
            set => _invitedEmailLower = value.ToLower();
        }

        /// <summary>
        /// Список роли учетных записей
        /// </summary>
        public List<string> InvitedRoleCodes { get; set; }

        /// <summary>
        /// Код сервиса учетной записи, в которую ведет получателя приглашения
        /// </summary>
        public string Application { get; set; }

        /// <summary>
        /// Фамилия нового выпускника
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Имя нового выпускника
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Отчество нового выпускника
        /// </summary>
        public string MiddleName { get; set; }
        #endregion Поля
    }
}
