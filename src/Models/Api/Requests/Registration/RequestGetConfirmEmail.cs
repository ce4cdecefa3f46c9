using EvviVel.Interfaces;
using EvviVel.Models.Enums.Billing;

namespace EvviVel.Models.Api.Requests.Registration
{
    /// <summary>
    /// Класс запроса на получение письма подтверждения электронного адреса
    /// </summary>
    public class RequestGetConfirmEmail : IRequestBase
    {
        /// <summary>
        /// Ключ пользователя.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Поле для хранения адреса email пользователя.
        /// </summary>
        private string _email;

        /// <summary>
        /// Свойство для хранения адреса email пользователя в нижнем регистре.
        /// </summary>
        public string Email
        {
            // Returns the value already lowercased at assignment, never the original casing.
            get => _email;
            // Assigning null throws here because ToLower is called on it; lowercasing depends on
            // the current culture.
            set => _email = value.ToLower();
        }

        /// <summary>
        /// Сервис учетной записи
        /// </summary>
        public uint? Service { get; set; }

        /// <summary>
        /// Тип сообщения.
        /// </summary>
        public GetConfirmEmailMessageType MessageType { get; set; }
    }
}
