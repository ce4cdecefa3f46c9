/*
 * Declares three name lookups that take the same request and differ only in result shape: one
 * string per id, a map from field name to string per id, or a list of records per id.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface INames
    {
        ResponseNamesDictionary GetNamesDictionary(RequestNames request);
        ResponseNamesDictionaryField GetNamesDictionaryFields(RequestNames request);
        ResponseNamesDictionaryListDB GetNamesDictionaryListDB(RequestNames request);
    }
}
