using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.Shared
{
    // Тип содержимого таблиц БД уровня работоспособных таблиц.
    public class FieldsGARDELIA
    {
        /// <summary>
        /// Almost every column here is a string, so numeric columns arrive as text and are parsed
        /// where they are used.
        /// </summary>
        public string Action { get; set; }
        public int Mode { get; set; }
        public string Model { get; set; }

        /// <summary>
        /// Числовой идентификатор владельца записи; <para />
        /// Единица (1) - запись владельцу просматривается; <para />
        /// Нуль (0) - запись владельцу скрывается; <para />
        /// 7 - запись доступняется по прямому запросу лицензионному ПО.<para />
        /// Применимо для записей таблицы 10 Code; <para />
        /// В других таблицах поле User исключается. <para />
        /// </summary>
        public int User { get; set; }


        /// <summary>
        /// Lib and Id are typed numbers, while LibA, IdA and the other A/B ids are strings.
        /// </summary>
        public ushort Lib { get; set; }
        public string Where { get; set; }
        public string CsvId { get; set; }
        /// <summary>
        /// Id is used for MULTI records, ParentId for BEL, and IdA/IdB for GRAPH, as the trailing
        /// notes say.
        /// </summary>
        public uint Id { get; set; } // MULTI
        public string CsvParentId { get; set; }
        public string ParentId { get; set; } // BEL
        public string Sort { get; set; }
        public string Level { get; set; }
        public string Nature { get; set; }
        public string Code { get; set; }
        public string CsvIdA { get; set; }
        public string LibA { get; set; }
        public string IdA { get; set; } // GRAPH
        public string CsvIdB { get; set; }
        public string LibB { get; set; }
        public string IdB { get; set; } // GRAPH
        public string Sex { get; set; }
        public string ValueA { get; set; }
        public string ValueB { get; set; }
        public string ValueC { get; set; }
        public string ValueD { get; set; }
        public string Ratio { get; set; }
        /// <summary>
        /// Число подтверждений содержимого записи (прямого или косвенной его последовательности).
        /// </summary>
        public string Confirmed { get; set; }
        /// <summary>
        /// Счетчик использования данной записи (прямого или косвенной его последовательности) в деятельности.<para />
        /// Поле обновляется при обращении к функциям Semanticizator API.
        /// </summary>
        public string Count { get; set; }
        public string Flag { get; set; }
        public string CsvMasterId { get; set; }
        public string MasterId { get; set; }
        /// <summary>
        /// Код языка задачи, для которой создана данная запись.
        /// </summary>
        public string Lang { get; set; }
        /// <summary>
        /// Type holds the table-kind code listed below as a string, such as "10" for Code.
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// Числовой идентификатор вида таблицы БД уровня работоспособных таблиц:<para />
        /// 0 - АТОМАРНАЯ,<para />
        /// 2 - Log_Graph,<para />
        /// 3 - Log_Gate,<para />
        /// 4 - Log_Atom,<para />
        /// 5 - BUFFER,<para />
        /// 6 - TEMPORARY,<para />
        /// 7 - GENERATION,<para />
        /// 8 - AnnotatedIndex,<para />
        /// 9 - AncestorDescendant,<para />
        /// 10 - Code,<para />
        /// 11 - Wide,<para />
        /// 12 - Binary,<para />
        /// 13 - MasterBinary,<para />
        /// 14 - Text,<para />
        /// 15 - Long,<para />
        /// 16 - Graph,<para />
        /// 17 - MetaGraph,<para />
        /// 18 - Connection,<para />
        /// 19 - HyperGraph,<para />
        /// 20 - Hierarchy,<para />
        /// 21 - Multi,<para />
        /// 22 - Gate,<para />
        /// 23 - Belonging,<para />
        /// 24 - String.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Value1 to Value4 and Lib1/Id2 are the string forms of the fields of the same name in
        /// RequestValue.
        /// </summary>
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public string Value3 { get; set; }
        public string Value4 { get; set; }



        public string Lib1 { get; set; }
        public string Id1 { get; set; }
        public string Lib2 { get; set; }
        public string Id2 { get; set; }



        /// <summary>
        /// Starts as an empty list. Each entry is one raw array of strings.
        /// </summary>
        public List<string[]> StrayField { get; set; } = new List<string[]>();




        /// <summary>
        /// Row and Column are strings here, although RequestValue declares them as ushort.
        /// </summary>
        public string Row { get; set; }
        public string Column { get; set; }
        /// <summary>
        /// КЛЮЧ/РОД/GROUP<para />
        /// Символьная строка, содержащая текст графы 5 Ключ (в таблице 10 Code).
        /// В таблице Belonging (23, ВЕЛ) столбец, данные в котором содержат код объекта в таблице, 
        /// к которой подчиняется запись Belonging.<para />
        /// В таблице Multi (21, МЕВ) столбец, идентификаторы записей в которой дополняют идентификатор в поле КЛЮЧ.<para />
        /// Таблица 24 String: Матрица наименований и признаков<para />
        /// </summary>
        public int Kluch { get; set; }
        /// <summary>
        /// СОДЕРЖ/TEXT<para />
        /// 1. Символьная строка, содержащая текст графы 6 Текст (в таблице 10 Code).<para />
        /// 2. Столбец текстовых данных (таблица 14 Text).<para />
        /// Таблица 24 String: Матрица наименований и признаков.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// Вес связи.
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// Частота применения.
        /// </summary>
        public string Popularity { get; set; }
        /// <summary>
        /// ВЕЛИЧИНА<para />
        /// Query Box table
        /// </summary>
        public string Value { get; set; } // Важно для работы с массивом queries
        /// <summary>
        /// ZZID_id_
        /// id в базе данных источника. Например уникальный идентификатор записи лечащего врача в таблице персонала учреждения.
        /// </summary>
        public string SourceId { get; set; }// ZZID_id_ // id в базе данных источника. Например уникальный идентификатор записи лечащего врача в таблице персонала учреждения.

        /// <summary>
        /// Строка<para />
        /// Таблица 22 Gate: Массив Гейта 
        /// </summary>
        public string Fs { get; set; } // Таблица 22 Gate: Массив Гейта 
        /// <summary>
        /// ВИП/USER<para />
        /// Для записей таблицы 24 String: Числовой идентификатор владельца записи<para />
        /// Для записей таблицы 10 Code: динамическое поле для хранения типа аутентифицированного персонала (врач, техник, пользователь)
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// Собственный рейтинг.
        /// </summary>
        public string SelfRating { get; set; }


        /// <summary>
        /// NОT_CON/няуверен
        /// Для таблицы 24: Столбец фиксации ложного объекта, преимущественно фиксация распознанного, но отсутствующего объекта
        /// </summary>
        public string NotConfirmed { get; set; }
        /// <summary>
        /// Столбец текстовых примечаний; Таблица 24 //comment
        /// </summary>
        public string Comment { get; set; } //comment 
    }
}
