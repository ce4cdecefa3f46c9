using System.Collections.Generic;
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.Ecp
{
    /// <summary>
    /// Класс получения полей логических схем лекарственных препаратов
    /// </summary>
    public class RequestGetFPDescriptions : IRequestBase
    {
        #region Поля
        /// <summary>
        /// Ключ
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// ТН или тела ТН
        /// </summary>
        public List<Pair> BodiesTN { get; set; }
        /// <summary>
        /// Локаль
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// Поля описания
        /// </summary>
        public HashSet<string> FieldsDescription { get; set; }
        /// <summary>
        /// Лекарственные формы
        /// </summary>
        public ulong? SelectLF { get; set; }
        #endregion Поля
    }
}
