using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Invitations
{
    /// <summary>
    /// Класс запроса на отправку приглашения
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    [ValidEmail]
    public class RequestInvite : IRequestBase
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
        /// The invited address is kept in lowercase form only; the original casing is not retained
        /// anywhere.
        /// </summary>
        public string InvitedEmail 
        {
            get => _invitedEmailLower;
            // A null value throws on ToLower, and the lowercasing follows the current culture.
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
        #endregion Поля
    }
}
