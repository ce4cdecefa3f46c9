using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Invitations
{
    /// <summary>
    /// Класс запроса на получение письма подтверждения электронного адреса
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    [ValidCode]
    public class RequestConfirmInviteAuthkey : IRequestBase
    {
        /// <summary>
        /// Ключ сервиса
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Ключ авторизации пользователя
        /// </summary>
        public string AuthKey { get; set; }

        /// <summary>
        /// Код инвайта
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Код сервиса учетной записи, для которой получен инвайт
        /// </summary>
        public string Application { get; set; }
    }
}
