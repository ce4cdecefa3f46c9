/*
 * Declares a date lookup that returns a list of date records for each ulong id.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IDate
    {
        ResponseDateDictionaryListDB GetDateDictionaryListDB(RequestDate request);
    }
}
