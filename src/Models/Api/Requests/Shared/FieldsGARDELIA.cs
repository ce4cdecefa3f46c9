using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Класс параметра запроса "fields"
    /// </summary>
    public class FieldsGARDELIA
    {
        #region Поля
        /// <summary>
        /// Действие
        /// </summary>
        public string Action { get; set; }
        /// <summary>
        /// Режим
        /// </summary>
        public int Mode { get; set; }
        /// <summary>
        /// Модель
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// ИД пользователя
        /// </summary>
        public uint User { get; set; }
        /// <summary>
        /// Категория базы знаний
        /// </summary>
        public ushort Lib { get; set; }
        /// <summary>
        /// Условие поиска
        /// </summary>
        public string Where { get; set; }
        /// <summary>
        /// Сериализованный длинный код идентификатора концепта
        /// </summary>
        public string CsvId { get; set; }
        /// <summary>
        /// Идентификатор концепта (длинный код без категории)
        /// </summary>
        public uint Id { get; set; }
        /// <summary>
        /// Сериализованный длинный код идентификатора родительского концепта
        /// </summary>
        public string CsvParentId { get; set; }
        /// <summary>
        /// Идентификатор родительского концепта
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// Сортировка
        /// </summary>
        public string Sort { get; set; }
        /// <summary>
        /// Признак статуса (Уровень концепта по ГМККЛ)
        /// </summary>
        public string Level { get; set; }
        /// <summary>
        /// Природа концепта
        /// </summary>
        public string Nature { get; set; }
        /// <summary>
        /// Код концепта
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Сериализованный длинный код идентификатора левого (верхнего) концепта (концепт, связь или пара)
        /// </summary>
        public string CsvIdA { get; set; }
        /// <summary>
        /// Категории левого (верхнего) концепта
        /// </summary>
        public string LibA { get; set; }
        /// <summary>
        /// Идентификаторы левых (верхних) концептов
        /// </summary>
        public string IdA { get; set; }
        /// <summary>
        /// Сериализованный длинный код идентификатора правого (нижнего) концепта (концепт, связь или пара)
        /// </summary>
        public string CsvIdB { get; set; }
        /// <summary>
        /// Категории правых (нижних) концептов
        /// </summary>
        public string LibB { get; set; }
        /// <summary>
        /// Идентификаторы правых (нижних) концептов
        /// </summary>
        public string IdB { get; set; }
        /// <summary>
        /// Пол пациента
        /// </summary>
        public string Sex { get; set; }
        /// <summary>
        /// Первое значение пары.
        /// </summary>
        public string ValueA { get; set; }
        /// <summary>
        /// Второе значение пары.
        /// </summary>
        public string ValueB { get; set; }
        /// <summary>
        /// Третье значение пары.
        /// </summary>
        public string ValueC { get; set; }
        /// <summary>
        /// Четвертое значение пары.
        /// </summary>
        public string ValueD { get; set; }
        /// <summary>
        /// Ratio
        /// </summary>
        public string Ratio { get; set; }
        /// <summary>
        /// Подтверждение без замечаний
        /// </summary>
        public string Confirmed { get; set; }
        /// <summary>
        /// Счетчик
        /// </summary>
        public string Count { get; set; }
        /// <summary>
        /// Флаг
        /// </summary>
        public string Flag { get; set; }
        /// <summary>
        /// ИД эталонного концепта
        /// </summary>
        public string CsvMasterId { get; set; }
        /// <summary>
        /// Идентификатор базового концепта
        /// </summary>
        public string MasterId { get; set; }
        /// <summary>
        /// Локаль
        /// </summary>
        public string Lang { get; set; }
        /// <summary>
        /// Поле
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// Текст
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Вес (Отношения "взвешивание")
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// Актуальность
        /// </summary>
        public string Popularity { get; set; }
        /// <summary>
        /// Значение (паттерн, ГМККЛ ID ...)
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// Идентификатор источника
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// Строка изобразительной форумы
        /// </summary>
        public string Row { get; set; }
        /// <summary>
        /// Позиция в строке изобразительной форумы
        /// </summary>
        public string Column { get; set; }
        /// <summary>
        /// Тип связи к расчетному лицу
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Значение 1
        /// </summary>
        public string Value1 { get; set; }
        /// <summary>
        /// Значение 2
        /// </summary>
        public string Value2 { get; set; }
        /// <summary>
        /// Значение 3
        /// </summary>
        public string Value3 { get; set; }
        /// <summary>
        /// Значение 4
        /// </summary>
        public string Value4 { get; set; }
        /// <summary>
        /// Категория 1
        /// </summary>
        public string Lib1 { get; set; }
        /// <summary>
        /// Идентификатор 1
        /// </summary>
        public string Id1 { get; set; }
        /// <summary>
        /// Категория 2
        /// </summary>
        public string Lib2 { get; set; }
        /// <summary>
        /// Идентификатор 2
        /// </summary>
        public string Id2 { get; set; }
        /// <summary>
        /// Иной системе здравоохранения (Правила выбора)
        /// </summary>
        public string Fs { get; set; }
        /// <summary>
        /// Идентификатор пользователя
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// Самооценка пользователя
        /// </summary>
        public string SelfRating { get; set; }
        /// <summary>
        /// Непроверенность концепта
        /// </summary>
        public string NotConfirmed { get; set; }
        /// <summary>
        /// Комментарий
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// Ключ.
        /// </summary>
        public int Kluch { get; set; }
        
        /// <summary>
        /// Категория поля.
        /// </summary>
        public ushort? FieldLib {  get; set; }

        /// <summary>
        /// Идентификатор поля.
        /// </summary>
        public uint? FieldId { get; set; }
        
        /// <summary>
        /// Категория связи поля.
        /// </summary>
        public ushort? LinkLib { get; set; }

        /// <summary>
        /// Идентификатор свзи поля.
        /// </summary>
        public uint? LinkId { get; set; }

        /// <summary>
        /// Сохраняет произвольные поля.
        /// </summary>
        [DataMember(IsRequired = false)]
        public List<string[]> StrayField { get; set; } = new List<string[]>();
        #endregion Поля
    }
}
