/*
 * Declares two double-valued lookups that take the same request. One returns a list of records per
 * id; the other returns a map from field name to number per id.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IDouble
    {
        ResponseDoubleDictionaryListDB GetDoubleDictionaryListDB(RequestDouble request);
        ResponseDoubleDictionaryField GetDoubleDictionaryFields(RequestDouble request);
    }
}
