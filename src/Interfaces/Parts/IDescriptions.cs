/*
 * Declares a description lookup that returns a list of description records for each ulong id.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IDescriptions
    {
        ResponseDescriptionsDictionaryListDB GetDescriptionsDictionaryListDB(RequestDescriptions request);
    }
}
