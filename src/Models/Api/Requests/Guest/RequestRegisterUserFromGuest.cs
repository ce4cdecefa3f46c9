using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Guest
{
    /// <summary>
    /// Класс запроса на регистрацию выпускника из под гостевого пользователя
    /// </summary>
    public class RequestRegisterUserFromGuest : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Ключ ключ авторизации гостевого пользователя
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Пароль
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Отчество
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// Код учетной записи
        /// </summary>
        public string Application { get; set; }
        #endregion Поля
    }
}
