using System;
using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Enums;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// Concepts can be asked for by LongIds, by the obsolete BigIds or by LibIds pairs.
    /// </summary>
    public class RequestKeyLibIds : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Авторизационныый токен пользователя
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Перечень ID для получения
        /// </summary>
        public List<UInt64> LongIds { get; set; }
        /// <summary>
        /// Старый метод в котром ID задавался как UInt32, будет удален к концом 2025, используйте авт. конвертор <see cref="BigIds"/> в LongIds
        /// </summary>
        [Obsolete("Свойство устарело и будет удалено в будущих релизах. Вместо него используйте LongIds")]
        public List<UInt32> BigIds { get; set; }
        /// <summary>
        /// IDs с библиотеками
        /// </summary>
        public List<ReadOnlyPair> LibIds { get; set; }

        /// <summary>
        /// Selects which fields come back; a set, so duplicates have no effect.
        /// </summary>
        public HashSet<string> SelectField { get; set; }
        /// <summary>
        /// Если параметр указан и соответствует IETF STD 73, значение "string" заменяется на 
        /// соответствующее локали понятий, е.g. "en-us", "fr-fr"
        /// </summary>
        public string Locale { get; set; }
        /// <summary>
        /// Если параметр указан и соответствует IETF STD 73, значение "string" заменяется на 
        /// соответствующее локали понятий, е.g. "en-us", "fr-fr"
        /// </summary>
        public HashSet<string> Locales { get; set; }
        /// <summary>
        /// Список значений, из которых должен прийти ответ. Прорверяются в порядке следоования.
        /// Если этот параметр указан, то Locale нужно задать как null.
        /// Если указано даже только одну величину, то field="string" считается такой локалью,
        /// Как если бы был указан параметр Locale.
        /// Если parameter= передается перед ним параметр locale=, ты locale не указывается,
        /// то синтаксис не содержит ошибок, но для нового значения первым идет start-locale,
        /// также как при обычном запросе по явному значению Locale, вместо default.
        ///
        /// Можно указать только разрешенный локали + (start-locale, default для anj) (+ en-us, ru-ru если нет доступа)
        ///
        /// </summary>
        public List<string> FirstLocales { get; set; }  //  если указано
        /// <summary>
        /// Нужно обязательно установить Locale
        /// Устанавливает какие именно таблицы должны быть доступны, если null или false, то будут подключены все таблицы
        /// в противном случаи будет строго указанный язык и язык по умолчанию
        /// с доступом только к 0 и 1
        /// </summary>
        public bool IsForcedDefaultLocale { get; set; }
        /// <summary>
        /// Тип возврата данных, например вернуть какие-то поля из ANJ или вернуть только ILibId объекта
        /// </summary>
        public ResponseTypeID ResponseTypeID { get; set; } = ResponseTypeID.ILibId;
    }
}
