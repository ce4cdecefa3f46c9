using System.Threading.Tasks;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Responses.Gardelia;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Asynchronous twin of IGardelia, with the same names, request types and summaries, and each
    /// result wrapped in a Task. The obsolete flag on GetSemanticBigId also appears here, so
    /// removing that member means removing it from both contracts. Many calls share
    /// RequestKeyLibIds, so changing that request changes every such lookup in both forms.
    /// </summary>
    public interface IGardeliaAsync
    {
        /// <summary>
        /// Делекция пространства или части пространства по запросу к моделированию
        /// </summary>
        /// <remarks>
        /// Лексинговый запрос к моделированию. Запрос приводится к единообразному виду и формируется сетка запроса
        /// на основе языковой модели. Далее сетка запроса накладывается на смысловую модель. Из смысловой модели 
        /// (тензорного произведения) восстанавливаются подграфы, соответствующие описаниям концептов в теме сетки запроса.
        /// Затем по полученным ответам производится обобщение в понятие. В качестве ответов выводятся знания, ответы
        /// и подграф концептуального описания соответствующий запросу.
        /// </remarks>
        Task<ResponseModeling> Modeling(RequestModeling request);

        /// <summary>
        /// Обобщение исходных запросов и реакций
        /// </summary>
        Task<ResponseUnionConcepts> UnionConcepts(RequestUnionConcepts request);

        /// <summary>
        /// Выборка графа (графов) между КЛ из ключа
        /// </summary>
        Task<ResponseGetSemantic> GetSemantic(RequestGetSemantic request);

        /// <summary>
        /// Выборка дискретных признаков между иерархическими ДКЛ структуры с БОЛЬШИМ ID КЛ в графе
        /// </summary>
        [System.Obsolete("Метод устарел и будет удален в будущих релизах. Вместо него используйте метод GetSemantic", false)]
        Task<ResponseGetSemanticBigId> GetSemanticBigId(RequestGetSemanticBigId request);

        /// <summary>
        /// Выборка графов между иерархическими ДКЛ структуры
        /// </summary>
        Task<ResponseGetSemanticList> GetSemanticList(RequestGetSemanticList request);

        /// <summary>
        /// Выборка графов из внутренней и внешней памяти между ДКЛ и их иерархическими ДКЛ
        /// </summary>
        Task<ResponseGetSemantic> GetGraphsBetween(RequestGetGraphsBetween request);

        /// <summary>
        /// Выборка идентификаторов по code и ibaze
        /// </summary>
        Task<ResponseGetCode> GetCode(RequestKeyLibIds request);

        /// <summary>
        /// Выборка code по id из базой информации из фрагмента
        /// </summary>
        Task<ResponseGetIdByCode> GetIdByCode(RequestGetIdByCode request);

        /// <summary>
        /// Выборка имен базовой информации из фрагмента
        /// </summary>
        Task<ResponseGetName> GetName(RequestKeyLibIds request);

        /// <summary>
        /// Выборка имен базовой информации из базы данных
        /// </summary>
        Task<ResponseGetNameDB> GetNameDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и ivalues КЛ и связанной базовой информации из фрагмента в порядке
        /// следования иерархических КЛ
        /// </summary>
        Task<ResponseGetNameDBWithILibId> GetNameDBWithILibId(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и id КЛ и связанной базовой информации из фрагмента в порядке
        /// следования иерархических КЛ
        /// </summary>
        Task<ResponseGetNameDetails> GetNameDetails(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и id КЛ и связанной базовой информации из БД в порядке
        /// следования иерархических КЛ
        /// </summary>
        Task<ResponseGetNameDetailsDB> GetNameDetailsDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и ivalue КЛ и связанной базовой информации из БД в порядке
        /// следования иерархических КЛ
        /// </summary>
        Task<ResponseGetNameDetailsDBWithILibId> GetNameDetailsDBWithILibId(RequestKeyLibIds request);

        /// <summary>
        /// Выборка aList имен и дискретных значений из БД
        /// </summary>
        Task<ResponseGetDescriptionsDB> GetDescriptionsDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка varchar значения и его валидности из БД
        /// </summary>
        Task<ResponseGetVarcharDB> GetVarcharDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка varchar по командам из команд ResponseStandart.Log с возвратом грида
        /// </summary>
        Task<ResponseGetVarcharWhere> GetVarcharWhere(RequestGetVarcharWhere request);

        /// <summary>
        /// Выборка значения и его валидности из фрагмента с указанием ihb – бит принятого / не принятого правила
        /// </summary>
        Task<ResponseGetValue> GetValue(RequestKeyLibIds request);

        /// <summary>
        /// Выборка пути и типа файла из фрагмента
        /// </summary>
        Task<ResponseGetFiles> GetFiles(RequestKeyLibIds request);

        /// <summary>
        /// Выборка boolean значения и его валидности из дискретной переменной
        /// </summary>
        Task<ResponseGetBoolean> GetBoolean(RequestKeyLibIds request);

        /// <summary>
        /// Выборка DateTime значения и его валидности из дискретной переменной
        /// </summary>
        Task<ResponseGetDate> GetDate(RequestKeyLibIds request);

        /// <summary>
        /// Выборка и вывод вещественного значения из КЛ из фрагмента
        /// </summary>
        Task<ResponseGetDouble> GetDouble(RequestKeyLibIds request);

        /// <summary>
        /// Выборка и вывод вещественного значения из КЛ из БД
        /// </summary>
        Task<ResponseGetDoubleWhere> GetDoubleWhere(RequestGetDoubleWhere request);

        /// <summary>
        /// Выборка Id ДКЛ из грида с возвратом отдельных полей и листа idempts
        /// </summary>
        Task<ResponseGetBelList> GetBelList(RequestGetBelList request);

        /// <summary>
        /// Выборка записи по условию
        /// </summary>
        Task<ResponseGetBelWhere> GetBelWhere(RequestGetBelWhere request);
    }
}
