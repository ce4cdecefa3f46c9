using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Arguments;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Запрос на получения информации о ключе
    /// </summary>
    public class RequestGetInfoKey : IRequestBase<ArgumentsGetInfoKey>
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// The lookup parameters travel in an ArgumentsGetInfoKey object rather than as flat
        /// fields.
        /// </summary>
        public ArgumentsGetInfoKey Arguments { get; set; }
    }
}
