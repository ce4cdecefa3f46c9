using System.Collections.Generic;
using EvviVel.Models.API.Responses.Shared;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses.GARDELIA
{
    /// <summary>
    /// Ответ с полями графа
    /// значение 1.  Первая колонка - естественный идентификатор(собственно идентификатор понятия, значения)
    /// значение 2.  Вторая колонка - число, обозначающее тип связи (требуется не всегда)
    /// значение 3.  Третья колонка - число, обозначающее тип точки (узел или связь)
    /// значение 4.  Четвертая колонка - число, обозначающее глубину вхождения в связь графа
    /// значение 5.  Пятая колонка - естественный идентификатор связи, в которую входит данная точка
    /// значение 6.  Шестая колонка - уровень точки (вершина или связь)
    /// значение 7.  Седьмая колонка - перечень узлов, по которым данный узел входил в данную связь
    /// значение 8.  Восьмая колонка - естественный идентификатор понятия, образующего связь
    /// значение 9.  Девятая колонка - уровень понятия, образующего связь
    /// значение 10. Десятая колонка - естественный идентификатор понятия, образующего связь
    /// значение 11. 11-я колонка - уровень понятия, образующего связь
    /// значение 12. п/п 12-я колонка - значение первого числа образующего связь, если задано, иначе null
    /// значение 13. птп27-я колонка - значение второго числа образующего связь, если задано, иначе null
    /// значение 14. 26-я колонка - значение третьего числа образующего связь, если задано, иначе null
    /// значение 15. п/п 27-я колонка - значение четвертого числа образующего связь, если задано, иначе null
    /// значение 16. 28-я колонка - значение сортировки
    /// </summary>
    public class ResponseGetSemanticList
    {
        /// <summary>
        /// Сообщение о статусе запроса
        /// </summary>
        public Alert Alert { get; set; }

        /// <summary>
        /// Ключ-значение полей
        /// </summary>
        public List<PlexList> Graph { get; set; }

        /// <summary>
        /// Names, Levels and KeyGraph mirror ResponseGetSemantic and are also null until assigned.
        /// </summary>
        public Dictionary<ulong, string> Names { get; set; }

        /// <summary>
        /// ushort level keys match PlexList.Level and PlexList.LevelA/LevelB.
        /// </summary>
        public Dictionary<ushort, string> Levels { get; set; }

        /// <summary>
        /// KeyGraph pairs a ulong id with an int and has no initializer.
        /// </summary>
        public Dictionary<ulong, int> KeyGraph { get; set; }
    }
}
