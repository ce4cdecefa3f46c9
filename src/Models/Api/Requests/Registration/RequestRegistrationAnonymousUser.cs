using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Registration
{
    /// <summary>
    /// Класс запроса на регистрацию анонимного пользователя.
    /// </summary>
    public class RequestRegistrationAnonymousUser : IRequestBase
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Сервис учетной записи
        /// </summary>
        public uint? Service { get; set; }

        /// <summary>
        /// Идентификатор родителя.
        /// </summary>
        public uint? ParentId {  get; set; }

        /// <summary>
        /// Код профиля
        /// </summary>
        public string RoleCode { get; set; }
    }
}
