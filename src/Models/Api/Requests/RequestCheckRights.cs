using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Спеуиальная модель запрос, которы выполняет допролнительные проверки доступа, базовый метод после проходится обычный SDK запрос
    /// </summary>
    public class RequestCheckRights : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Login and AuthKey identify the user whose rights are checked.
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// This is the user's authorization token, separate from the service-level Key.
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Общий менеджера для всех библиотек
        /// </summary>
        public string Application { get; set; }
        /// <summary>
        /// Шлюзы проверок для запроса
        /// </summary>
        public List<Gateway> Gateway { get; set; }
        /// <summary>
        /// По каким библиотекам выполняется запрос
        /// </summary>
        public List<ReadOnlyPair> LibIds { get; set; }
        /// <summary>
        /// Не обязательно, дополнигельное поле для проверки лимитированных запросов
        /// </summary>
        public uint? RequestCount { get; set; }
        /// <summary>
        /// Какие функции проверяются
        /// </summary>
        public ICollection<uint> Functions { get; set; }
    }
}
