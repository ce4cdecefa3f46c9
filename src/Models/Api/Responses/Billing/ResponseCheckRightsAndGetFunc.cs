using System;
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Results;

namespace EvviVel.Models.Api.Responses.Billing
{
    /// <summary>
    /// An empty sequence means nothing is restricted, while null means no answer; the two must be
    /// kept apart.
    /// </summary>
    public class ResponseCheckRightsAndGetFunc : IResponseBase<IEnumerable<UInt32>>
    {
        /// <summary>
        /// Перечень функций, недоступных пользователю. Если длина массива равна 0, то все функции доступны
        /// </summary>
        public IEnumerable<UInt32> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
