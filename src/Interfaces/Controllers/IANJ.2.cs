/*
 * Declares concept search as a single-text call and a list call, each with its own request and
 * response type.
 */
using EvviVel.Models.API.Requests.ANJ;
using EvviVel.Models.API.Responses.ANJ;
namespace EvviVel.Interfaces.Controllers
{
    public interface IANJ
    {

        ResponseSearchConcept SearchConcept(RequestSearchConcept request);

        ResponseSearchConceptList SearchConceptList(RequestSearchConceptList request);
    }
}
