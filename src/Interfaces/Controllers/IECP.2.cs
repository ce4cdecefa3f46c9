/*
 * Declares one call that maps a request model to FP descriptions.
 */
using EvviVel.Models.API.Requests.ECP;
using EvviVel.Models.API.Responses.ECP;
namespace EvviVel.Interfaces.Controllers
{
    public interface IECP
    {

        ResponseGetFPDescriptions GetFPDescriptions(RequestGetFPDescriptions request);
    }
}
