using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Registration
{
    /// <summary>
    /// Класс запроса на регистрацию нового пользователя
    /// </summary>
    public class RequestRegistrationSend : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Код учетной записи
        /// </summary>
        public string Service { get; set; }
        /// <summary>
		/// Почта
		/// </summary>
        private string email_lowercase;
        /// <summary>
        /// The stored address is always lowercase, so comparisons on the stored value behave
        /// case-insensitively for the letters that ToLower maps.
        /// </summary>
        public string Email 
        {
            get => email_lowercase;
            // Assigning null throws rather than clearing the field; casing rules follow the
            // current culture, not the invariant one.
            set => email_lowercase = value.ToLower(); 
        }
        /// <summary>
        /// Пароль
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Отчество
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// Учреждение работы
        /// </summary>
        public string LpuName { get; set; }
        /// <summary>
        /// Подразделение работы
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// Идентификатор родителя
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// Код профиля
        /// </summary>
        public string RoleCode { get; set; }
        #endregion Поля
    }
}
