using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Registration
{
    /// <summary>
    /// Класс запроса на регистрацию пользователя другим пользователем
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    [ValidEmail]
    public class RequestRegisterUserByUser : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Сервис учетной записи
        /// </summary>
        public uint? Service { get; set; }
        /// <summary>
        /// Email пользователя
        /// </summary>
        private string emailLower;

        /// <summary>
        /// Lowercased on assignment so that addresses differing only in case arrive in the same
        /// form.
        /// </summary>
        public string Email 
        {
            get => emailLower;
            // Null throws a NullReferenceException, so a deserializer that writes null into this
            // property will fail before any attribute validation runs; ToLower follows the current
            // culture.
            set => emailLower = value.ToLower(); 
        }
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
        /// Ключ родительского ресурса
        /// </summary>
        public string ParentKey { get; set; }
        /// <summary>
        /// Ключ авторизации пользователя-родителя
        /// </summary>
        public string ParentAuthKey { get; set; }
        /// <summary>
        /// Сервис учетной записи родителя
        /// </summary>
        public uint? ParentService { get; set; }
        /// <summary>
        /// Код профиля
        /// </summary>
        public string RoleCode { get; set; }
        #endregion Поля
    }
}
