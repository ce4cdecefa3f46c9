/*
 * Declares two string lookups that take the same request. One returns a list of records per id;
 * the other returns a single string per id.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IVarchar
    {
        ResponseVarcharDictionaryListDB GetVarcharDictionaryListDB(RequestVarchar request);
        ResponseVarcharDictionary GetVarcharDictionary(RequestVarchar request);
    }
}
