using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Billing
{
    /// <summary>
    /// Класс запроса на получения списка активных учетных записей по ключу авторизации
    /// </summary>
    [ValidKey]
    [ValidAuthKey]
    public class RequestUserServicesByAuthKey : IRequestBase
    {
        /// <summary>
        /// Ключ авторизации пользователя
        /// </summary>
        public string AuthKey { get; set; }

        /// <summary>
        /// Ключ сервиса
        /// </summary>
        public string Key { get; set; }
    }
}
