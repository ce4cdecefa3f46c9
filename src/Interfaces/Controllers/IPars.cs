/*
 * Declares the parsing operations in blocking and Task-returning forms with matching members, each
 * taking its own request type and returning its own response type.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Pars;
using EvviVel.Models.Api.Responses.Pars;

namespace EvviVel.Interfaces.Controllers;

public interface IPars
{
    /// <summary>
    /// Парсинг концепта
    /// </summary>
	ResponseParsingConcept ParsingConcept(RequestParsingConcept request);

    /// <summary>
    /// Has its own request and response types separate from ParsingConcept, so the two cannot be
    /// swapped by argument.
    /// </summary>
    ResponseParsingConceptDS ParsingConceptDS(RequestParsingConceptDS request);

    /// <summary>
    /// MeaningObjects and MeaningObjectsInfo also use distinct request types, even though their
    /// names are close.
    /// </summary>
    ResponseMeaningObjects MeaningObjects(RequestMeaningObjects request);

    ResponseMeaningObjectsInfo MeaningObjectsInfo(RequestMeaningObjectsInfo request);
}

public interface IParsAsync
{
    /// <summary>
    /// Парсинг концепта
    /// </summary>
    Task<ResponseParsingConcept> ParsingConcept(RequestParsingConcept request);

    Task<ResponseParsingConceptDS> ParsingConceptDS(RequestParsingConceptDS request);

    Task<ResponseMeaningObjects> MeaningObjects(RequestMeaningObjects request);

    Task<ResponseMeaningObjectsInfo> MeaningObjectsInfo(RequestMeaningObjectsInfo request);
}
