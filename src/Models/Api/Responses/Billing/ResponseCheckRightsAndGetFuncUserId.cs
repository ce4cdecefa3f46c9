using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Results;

namespace EvviVel.Models.Api.Responses.Billing
{
    /// <summary>
    /// Ответ метода CheckRightsAndGetFuncUserId
    /// </summary>
    public class ResponseCheckRightsAndGetFuncUserId: IResponseBase<ResultCheckRightsAndGetFuncUserId>
    {
        /// <summary>
        /// Перечень функций, недоступных пользователю. Если длина массива равна 0, то все функции доступны
        /// </summary>
        public ResultCheckRightsAndGetFuncUserId Result { get; set; }
        /// <summary>
        /// The result object carries the list of restricted functions, where an empty list means
        /// every function is open.
        /// </summary>
        public Alert Alert { get; set; }
    }
}
