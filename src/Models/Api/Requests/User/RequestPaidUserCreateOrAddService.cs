using System;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;
using EvviVel.Models.Enums.Billing;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Unlike the other user requests, Email here is not lowercased, so any normalization happens
    /// elsewhere.
    /// </summary>
    public class RequestPaidUserCreateOrAddService : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Имя пользователя
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// Фамилия пользователя
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// Отчество пользователя
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// E-mail пользователя
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Телефон пользователя
        /// </summary>
        public string Phone { get; set; }
        /// <summary>
        /// Приложение пользователя, например, 5014
        /// </summary>
        public UInt32 Application { get; set; }
        /// <summary>
        /// Тип заказа для расчета параметров доступа
        /// </summary>
        public OrderTypePaidUser OrderType { get; set; }
        /// <summary>
        /// Объект с лимитами для сервиса авторизации
        /// </summary>
        public UserLimitService Limit { get; set; }
    }
}
