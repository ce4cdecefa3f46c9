using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Enums;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// Получить идентификаторы понятий по кодовым номерам "...172414%..."
    /// </summary>
    public class RequestGetIdByCode : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Перечень кодовых номеров
        /// </summary>
        public List<string> Codes { get; set; }
        /// <summary>
        /// Перечень библиотек для получения
        /// </summary>
        public List<ushort> Libs { get; set; }
        /// <summary>
        /// Если параметр указан и соответствует IETF STD 73, значение "string" заменяется на 
        /// соответствующее локали понятий, е.g. "en-us", "fr-fr"
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// Нужно обязательно установить Locale
        /// Устанавливает какие именно таблицы должны быть доступны, если null или false, то будут подключены все таблицы
        /// в противном случаи будет строго указанный язык и язык по умолчанию
        /// </summary>
        public bool IsForcedDefaultLocale { get; set; }
        /// <summary>
        /// Тип ID, который будет ожидаться в ответе, старый формат числа или новый format  
        /// </summary>
        public ResponseTypeID ResponseIDType { get; set; }
    }
}
