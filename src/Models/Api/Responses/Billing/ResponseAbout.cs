/*
 * Response whose Result is a single string with service information, next to the usual Alert.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Billing
{
    public class ResponseAbout : IResponseBase<string>
    {
        /// <summary>
        /// Информация о сервисе
        /// </summary>
        public string Result { get; set; }
        public Alert Alert { get; set; }
    }
}
