/*
 * Response wrapping one ResultGetFPDescriptions object as Result, together with an Alert.
 */
using EvviVel.Interfaces;
using EvviVel.Models.Api.Responses.Shared;

namespace EvviVel.Models.Api.Responses.Ecp
{
    public class ResponseGetFPDescriptions : IResponseBase<ResultGetFPDescriptions>
    {
        /// <summary>
        /// Результат запроса
        /// </summary>
        public ResultGetFPDescriptions Result { get; set; }
        public Alert Alert { get; set; }
    }
}
