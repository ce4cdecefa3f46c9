using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Invitations
{
    /// <summary>
    /// Класс запроса на подтверждение приглашения для нового выпускника
    /// </summary>
    [ValidKey]
    [ValidEmail]
    [ValidCode]
    public class RequestConfirmInviteNewUser : IRequestBase
    {
        /// <summary>
        /// Ключ сервиса
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Email, (на него получено приглашение)
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Пароль от учетной записи
        /// </summary>
        public string NewUserPassword { get; set; }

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
