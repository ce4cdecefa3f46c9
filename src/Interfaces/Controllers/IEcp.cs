/*
 * Declares GetFPDescriptions in a blocking form and a Task-returning form that share its request
 * and response types.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Ecp;
using EvviVel.Models.Api.Responses.Ecp;

namespace EvviVel.Interfaces.Controllers;

public interface IEcp
{
    ResponseGetFPDescriptions GetFPDescriptions(RequestGetFPDescriptions request);
}

public interface IEcpAsync
{
    Task<ResponseGetFPDescriptions> GetFPDescriptions(RequestGetFPDescriptions request);
}
