/*
 * Response returning a list of unsigned 32-bit function codes in Result, with an Alert alongside.
 */
using System;
using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Billing
{
    public class ResponseGetFunctionsApplication : IResponseBase<List<UInt32>>
    {
        /// <summary>
        /// Список функций
        /// </summary>
        public List<UInt32> Result { get; set; }
        public Alert Alert { get; set; }
    }
}
