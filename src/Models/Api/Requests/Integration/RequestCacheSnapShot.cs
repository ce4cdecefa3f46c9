using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Integration
{
    /// <summary>
    /// Класс запроса на кэширование отчета в файл
    /// </summary>
    [ValidKey]
    public class RequestCacheSnapShot : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Имя файла конфигурации
        /// </summary>
        public string FileNameConfig { get; set; }
        /// <summary>
        /// Имя файла отчета
        /// </summary>
        public string FileNameSnapShot { get; set; }
        #endregion Поля
    }
}
