/*
 * Declares two boolean lookups that take the same request. One returns a list of records per id;
 * the other returns a map from field name to value per id.
 */
using EvviVel.Models.Api.Requests.SMApi;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IBoolean
    {
        ResponseBooleanDictionaryListDB GetBooleanDictionaryListDB(RequestBoolean request);
        ResponseBooleanDictionaryField GetBooleanDictionaryFields(RequestBoolean request);
    }
}
