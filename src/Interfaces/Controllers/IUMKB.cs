/*
 * Declares the GARDELIA data calls, each mapping one request model to one response model, with no
 * shared state or required call order. Many reads share RequestKeyLibIds, so one request shape
 * serves the code, name, value, file, boolean, date, double and description lookups. The Where and
 * list variants take their own request types.
 */
using EvviVel.Models.API.Requests.GARDELIA;
using EvviVel.Models.API.Responses.GARDELIA;
namespace EvviVel.Interfaces.Controllers
{
    public interface IUMKB
    {
        ResponseGetSemantic GetSemantic(RequestGetSemantic request);
        ResponseGetSemanticList GetSemanticList(RequestGetSemanticList request);
        /// <summary>
        /// Returns the same response type as GetSemantic, so callers can handle both results alike.
        /// </summary>
        ResponseGetSemantic GetGraphsBetween(RequestGetGraphsBetween request);
        ResponseGetCodeList GetCode(RequestKeyLibIds request);
        ResponseGetIdByCode GetIdByCode(RequestGetIdByCode request);
        ResponseGetName GetName(RequestKeyLibIds request);
        /// <summary>
        /// The DB-suffixed calls have response types separate from their unsuffixed counterparts.
        /// </summary>
        ResponseGetNameDB GetNameDB(RequestKeyLibIds request);
        ResponseGetNameDetails GetNameDetails(RequestKeyLibIds request);
        ResponseGetNameDetailsDB GetNameDetailsDB(RequestKeyLibIds request);
        ResponseGetDescriptionsDB GetDescriptionsDB(RequestKeyLibIds request);
        ResponseGetVarcharDB GetVarcharDB(RequestKeyLibIds request);
        ResponseGetVarcharWhere GetVarcharWhere(RequestGetVarcharWhere request);
        ResponseGetValue GetValue(RequestKeyLibIds request);
        ResponseGetFiles GetFiles(RequestKeyLibIds request);
        ResponseGetBoolean GetBoolean(RequestKeyLibIds request);
        ResponseGetDate GetDate(RequestKeyLibIds request);
        ResponseGetDouble GetDouble(RequestKeyLibIds request);
        ResponseGetDoubleWhere GetDoubleWhere(RequestGetDoubleWhere request);
        ResponseGetBelList GetBelList(RequestGetBelList request);
        ResponseGetBelWhere GetBelWhere(RequestGetBelWhere request);
    }
}
