using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.Guest
{
    /// <summary>
    /// Класс запроса на создания гостевого пользователя
    /// </summary>
    public class RequestCreate : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Код учетной записи
        /// </summary>
        public string Application { get; set; }
        /// <summary>
        /// Устройство
        /// </summary>
        public Device Device { get; set; }
        #endregion Поля
    }
}
