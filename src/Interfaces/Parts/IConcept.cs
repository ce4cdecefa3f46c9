/*
 * Declares a concept lookup that returns one record for each ulong id.
 */
using EvviVel.Models.Api.Requests.SMApi;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IConcept
    {
        ResponseConceptDictionaryDB GetConceptDictionaryDB(RequestConcept request);
    }
}
