/*
 * Declares concept search in two forms: a blocking interface and a Task-returning twin whose
 * members match one for one in name and request type.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Responses.Anj;

namespace EvviVel.Interfaces.Controllers;

public interface IAnj
{
    ResponseSearchConcept SearchConcept(RequestSearchConcept request);

    ResponseSearchConceptList SearchConceptList(RequestSearchConceptList request);
}

public interface IAnjAsync
{
    Task<ResponseSearchConcept> SearchConcept(RequestSearchConcept request);

    Task<ResponseSearchConceptList> SearchConceptList(RequestSearchConceptList request);
}
