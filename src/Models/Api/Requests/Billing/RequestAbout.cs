using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Billing
{
    /// <summary>
    /// Класс запроса на получение служебной информации о записи
    /// </summary>
    [ValidKey]
    [MessageValue("Для выполнения запроса на поиск и фильтрацию записей отсутствует ключ")]
    public class RequestAbout : IRequestBase
    {
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
    }
}
