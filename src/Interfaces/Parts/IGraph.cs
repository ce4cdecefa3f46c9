/*
 * Declares a graph lookup whose response pairs per-id graph fields with name and level labels.
 */
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IGraph
    {
        ResponseGraphDictionaryNamesLevels GetGraphDictionaryNamesLevels(RequestGraph request);
    }
}
