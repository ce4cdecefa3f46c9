using System;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Date is given in Unix seconds, not milliseconds; null extends the subscription by one month.
    /// </summary>
    public class RequestPaidUserUpdateDateStopByKey : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Ключ авторизации для обновления
        /// </summary>
        public string KeyUpdate { get; set; }
        /// <summary>
        /// Новая дата окончания подписки в Unix формате, указывать в секундах. 
        /// Если не указать поле или указать null, то произойдет смещение на один месяц.
        /// Если в работе еще не закончился месяц, то срок расширяется на месяц целиком. 
        /// </summary>
        public Int64? Date { get; set; }
    }
}
