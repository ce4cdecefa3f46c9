using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Integration
{
    /// <summary>
    /// Класс запроса несобственого пакета конфигурации
    /// </summary>
    [ValidKey]
    public class RequestGetAndWriteConfig : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// ЛПУ
        /// </summary>
        public uint? LPU { get; set; }

        /// <summary>
        /// Имя файла
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Строка подключения
        /// </summary>
        public string ConnectingString { get; set; }
        /// <summary>
        /// Строка подключения для истории
        /// </summary>
        public string ConnectingStringHistory { get; set; } = string.Empty;

        /// <summary>
        /// Строка подключения для синхронного поиска вне ядра
        /// </summary>
        public string ConnectingStringSyncSearchOutsideOfCore { get; set; }
        #endregion Поля
    }
}
