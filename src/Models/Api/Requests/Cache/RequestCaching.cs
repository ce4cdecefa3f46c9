using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Cache
{
    /// <summary>
    /// Класс запроса на Актуализацию кэша
    /// </summary>
    [ValidKey]
    [MessageValue("Для запроса на Актуализацию кэша отсутствует ключ")]
    public class RequestCaching : IRequestBase
    {
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
    }
}
