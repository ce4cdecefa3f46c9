using System;
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests
{
    /// <summary>
    /// Модель запроса ReNew
    /// </summary>
    public class RequestModeling : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Должен быть равен жесткому варианту delete-index
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Должен быть равен жесткому варианту fast-index
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        public UInt32 User { get; set; }
        /// <summary>
        /// Номер библиотеки
        /// </summary>
        public UInt16 Lib { get; set; }
        /// <summary>
        /// Режим обработки индексов, может принимать значения 0 (без перезаписи), 1, 2, но чаще используется - 2
        /// </summary>
        public Int32 Mode { get; set; }
        /// <summary>
        /// Объект входящих тегов, по которым указывается обновление индекса
        /// </summary>
        public List<FieldsGARDELIA> Modeling { get; set; }
        
        /// <summary>
        /// True by default, so caching stays on unless a client sends false explicitly.
        /// </summary>
        public bool Cache { get; set; } = true;
    }
}
