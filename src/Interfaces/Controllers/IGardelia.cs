using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Responses.Gardelia;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Blocking query contract. Most lookups take the shared RequestKeyLibIds, so a field added to
    /// that type reaches every such call at once. GetSemantic and GetGraphsBetween both return
    /// ResponseGetSemantic, so changing that response affects both. GetSemanticBigId is marked
    /// obsolete with error set to false, so existing calls still build and only produce a warning.
    /// </summary>
    public interface IGardelia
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
        ResponseModeling Modeling(RequestModeling request);

        /// <summary>
        /// Обобщение исходных запросов и реакций
        /// </summary>
        ResponseUnionConcepts UnionConcepts(RequestUnionConcepts request);

        /// <summary>
        /// Выборка графа (графов) между КЛ из ключа
        /// </summary>
        ResponseGetSemantic GetSemantic(RequestGetSemantic request);

        /// <summary>
        /// Выборка дискретных признаков между иерархическими ДКЛ структуры с БОЛЬШИМ ID КЛ в графе
        /// </summary>
        [System.Obsolete("Метод устарел и будет удален в будущих релизах. Вместо него используйте метод GetSemantic", false)]
        ResponseGetSemanticBigId GetSemanticBigId(RequestGetSemanticBigId request);

        /// <summary>
        /// Выборка графов между иерархическими ДКЛ структуры
        /// </summary>
        ResponseGetSemanticList GetSemanticList(RequestGetSemanticList request);

        /// <summary>
        /// Выборка графов из внутренней и внешней памяти между ДКЛ и их иерархическими ДКЛ
        /// </summary>
        ResponseGetSemantic GetGraphsBetween(RequestGetGraphsBetween request);

        /// <summary>
        /// Выборка идентификаторов по code и ibaze
        /// </summary>
        ResponseGetCode GetCode(RequestKeyLibIds request);

        /// <summary>
        /// Выборка code по id из базой информации из фрагмента
        /// </summary>
        ResponseGetIdByCode GetIdByCode(RequestGetIdByCode request);

        /// <summary>
        /// Выборка имен базовой информации из фрагмента
        /// </summary>
        ResponseGetName GetName(RequestKeyLibIds request);

        /// <summary>
        /// Выборка имен базовой информации из базы данных
        /// </summary>
        ResponseGetNameDB GetNameDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и ivalues КЛ и связанной базовой информации из фрагмента в порядке
        /// следования иерархических КЛ
        /// </summary>
        ResponseGetNameDBWithILibId GetNameDBWithILibId(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и id КЛ и связанной базовой информации из фрагмента в порядке
        /// следования иерархических КЛ
        /// </summary>
        ResponseGetNameDetails GetNameDetails(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и id КЛ и связанной базовой информации из БД в порядке
        /// следования иерархических КЛ
        /// </summary>
        ResponseGetNameDetailsDB GetNameDetailsDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка по Id с возвратом aList имен и ivalue КЛ и связанной базовой информации из БД в порядке
        /// следования иерархических КЛ
        /// </summary>
        ResponseGetNameDetailsDBWithILibId GetNameDetailsDBWithILibId(RequestKeyLibIds request);

        /// <summary>
        /// Выборка aList имен и дискретных значений из БД
        /// </summary>
        ResponseGetDescriptionsDB GetDescriptionsDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка varchar значения и его валидности из БД
        /// </summary>
        ResponseGetVarcharDB GetVarcharDB(RequestKeyLibIds request);

        /// <summary>
        /// Выборка varchar по командам из команд ResponseStandart.Log с возвратом грида
        /// </summary>
        ResponseGetVarcharWhere GetVarcharWhere(RequestGetVarcharWhere request);

        /// <summary>
        /// Выборка значения и его валидности из фрагмента с указанием ihb – бит принятого / не принятого правила
        /// </summary>
        ResponseGetValue GetValue(RequestKeyLibIds request);

        /// <summary>
        /// Выборка пути и типа файла из фрагмента
        /// </summary>
        ResponseGetFiles GetFiles(RequestKeyLibIds request);

        /// <summary>
        /// Выборка boolean значения и его валидности из дискретной переменной
        /// </summary>
        ResponseGetBoolean GetBoolean(RequestKeyLibIds request);

        /// <summary>
        /// Выборка DateTime значения и его валидности из дискретной переменной
        /// </summary>
        ResponseGetDate GetDate(RequestKeyLibIds request);

        /// <summary>
        /// Выборка и вывод вещественного значения из КЛ из фрагмента
        /// </summary>
        ResponseGetDouble GetDouble(RequestKeyLibIds request);

        /// <summary>
        /// Выборка и вывод вещественного значения из КЛ из БД
        /// </summary>
        ResponseGetDoubleWhere GetDoubleWhere(RequestGetDoubleWhere request);

        /// <summary>
        /// Выборка Id ДКЛ из грида с возвратом отдельных полей и листа idempts
        /// </summary>
        ResponseGetBelList GetBelList(RequestGetBelList request);

        /// <summary>
        /// Выборка записи по условию
        /// </summary>
        ResponseGetBelWhere GetBelWhere(RequestGetBelWhere request);
    }
}
