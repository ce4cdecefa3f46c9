using System.Collections.Generic;
using System.Runtime.Serialization;
using EvviVel.Models.API.Responses.Fields;
using EvviVel.Models.DataBase;
using Alert = EvviVel.Models.Api.Responses.Alert;

namespace EvviVel.Models.API.Responses
{
	/// <summary>
	/// Ответ с полями графа
	/// значение 1. Первая колонка - естественный идентификатор(собственно идентификатор понятия, значения)
	/// значение 2. Вторая колонка - число, обозначающее тип связи (требуется не всегда)
	/// значение 3. Третья колонка - число, обозначающее тип точки (узел или связь)
	/// значение 4. Четвертая колонка - число, обозначающее глубину вхождения в связь графа
	///  значение 5. Пятая колонка - естественный идентификатор связи, в которую входит данная точка
	///  значение 6. Шестая колонка - уровень точки (вершина или связь)
	///   значение 7. Седьмая колонка - перечень узлов, по которым данный узел входил в данную связь
	///   значение 8. Восьмая колонка - естественный идентификатор понятия, образующего связь
	///  значение 9. Девятая колонка - уровень понятия, образующего связь
	///  значение 10. Десятая колонка - естественный идентификатор понятия, образующего связь
	///   значение 11. 11-я колонка - уровень понятия, образующего связь
	/// значение 12. п/п 12-я колонка - значение первого числа образующего связь, если задано, иначе null
	///  значение 13. птп27-я колонка - значение второго числа образующего связь, если задано, иначе null
	/// значение 14. 26-я колонка - значение третьего числа образующего связь, если задано, иначе null
	///  значение 15. п/п 27-я колонка - значение четвертого числа образующего связь, если задано, иначе null
	///  значение 16. 28-я колонка - значение сортировки
	/// </summary>
	[DataContract]
	public class ResponseGraphDictionaryMap
	{
		/// <summary>
		/// Сообщение о статусе запроса
		/// </summary>
		[DataMember(Name = "alert")]
		public Alert Alert { get; set; } = null;

		/// <summary>
		/// Ответ с полями графа
		/// </summary>
		[DataMember(Name = "result")]
		public Dictionary<ulong, FieldsGraph> Result { get; set; } = new Dictionary<ulong, FieldsGraph>();

		/// <summary>
		/// Имя (наименование) понятия
		/// </summary>
		[DataMember(Name = "nemes")]
		public Dictionary<ulong, string> Names { get; set; } = new Dictionary<ulong, string>();

		/// <summary>
		/// Наименования уровней
		/// </summary>
		[DataMember(Name = "levels")]
		public Dictionary<uint, string> Levels { get; set; } = new Dictionary<uint, string>();

		/// <summary>
		/// Карта графа
		/// </summary>
		[DataMember(Name = "map")]
		public Dictionary<ulong, List<ulong>> Map { get; set; } = new Dictionary<ulong, List<ulong>>();
	}
}
