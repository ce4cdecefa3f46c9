using System.Collections.Generic;
using EvviVel.Attributes;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Integration
{
    /// <summary>
    /// Класс получения ключей ЛПУ
    /// </summary>
    [ValidKey]
    public class RequestGetLibsKeys : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// ЛПУ
        /// </summary>
        public List<uint> LPUs { get; set; }
        #endregion Поля
    }
}
