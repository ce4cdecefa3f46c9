namespace EvviVel.Api.Keys
{
    /// <summary>
    /// Ключи для работы с базой данных,
    /// котоаря ранее называлась УМКБ.
    /// </summary>
    public class KeysGardelia
    {
        /// <summary>
        /// Ключ, отвечающий за получение данных об абстрактных объектах
        /// из базы данных. Абстрактный объект в данном случае -
        /// та же связь, или же представление понятия/концепта.
        /// </summary>
        public string Modeling { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за объединение всех данных,
        /// описывающих общие понятия, некоторые сущности и связи между ними,
        /// из базы данных.
        /// </summary>
        public string UnionConcepts { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение графа одного абстрактного объекта.
        /// </summary>
        public string GetSemantic { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение графов нескольких
        /// абстрактных объектов, представленных
        /// одним объединением.
        /// </summary>
        public string GetSemanticList { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение всех соединяющих графов
        /// одного и более абстрактных объектов
        /// (представлено озглавлением графом из списка графов).
        /// </summary>
        public string GetGraphsBetween { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение кода одного
        /// абстрактного объекта.
        /// </summary>
        public string GetCode { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение идентификатор графа.
        /// из его кода.
        /// </summary>
        public string GetIdByCode { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение названия одного
        /// абстрактного объекта в базе данных.
        /// </summary>
        public string GetName { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение названия одного
        /// абстрактного объекта из таблицы Varchar.
        /// </summary>
        public string GetNameDB { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение названия одного
        /// абстрактного объекта из таблицы Varchar по идентификатору
        /// библиотеки.
        /// </summary>
        public string GetNameDBWithILibId { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение более детального описания
        /// о понятии одной абстрактного объекта в базе данных.
        /// </summary>
        public string GetNameDetails { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение более детального описания
        /// о понятии одной абстрактного объекта из таблицы Varchar.
        /// </summary>
        public string GetNameDetailsDB { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение более детального описания
        /// о понятии одной абстрактного объекта из таблицы Varchar
        /// по идентификатору библиотеки.
        /// </summary>
        public string GetNameDetailsDBWithILibId { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение более детального описания
        /// о понятии одной абстрактного объекта из таблицы Descriptions.
        /// </summary>
        public string GetDescriptionsDB { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного строкового
        /// значения одной абстрактного объекта из таблицы Varchar.
        /// </summary>
        public string GetVarcharDB { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного строкового
        /// значения одной абстрактного объекта из таблицы Varchar.
        /// Номер строки - по строковому значению идентификатора концепта.
        /// </summary>
        public string GetVarcharWhere { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного обобщённого
        /// значения одной абстрактного объекта.
        /// </summary>
        public string GetValue { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение списка файлов для одной
        /// абстрактного объекта из таблицы Files.
        /// </summary>
        public string GetFiles { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного обобщённого
        /// логического значения одной абстрактного объекта
        /// из таблицы Booleans.
        /// </summary>
        public string GetBoolean { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного обобщённого
        /// даты одной абстрактного объекта из таблицы Dates.
        /// </summary>
        public string GetDate { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного обобщённого
        /// числового значения одной абстрактного объекта из таблицы Values.
        /// </summary>
        public string GetDouble { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение произвольного обобщённого
        /// числового значения одной абстрактного объекта из таблицы Values.
        /// Номер строки задаётся связированной с ней
        /// другой (меньшей) абстрактного объекта.
        /// </summary>
        public string GetDoubleWhere { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение всех связей-следствий для
        /// одной абстрактного объекта.
        /// </summary>
        public string GetBelList { get; set; } = string.Empty;

        /// <summary>
        /// Ключ, отвечающий за получение следствия одношо абстрактного
        /// объекта по его связанному начальному объекту.
        /// </summary>
        public string GetBelWhere { get; set; } = string.Empty;
    }
}
