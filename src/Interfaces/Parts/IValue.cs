/*
 * Declares a value lookup that returns a list of value records for each ulong id.
 */
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Requests;

namespace EvviVel.Interfaces.Parts
{
    public interface IValue
    {
        /// Получить список FieldsValue
        ResponseValueDictionaryListDB GetValueDictionaryListDB(RequestValue request);
    }
}
