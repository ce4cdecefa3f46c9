/*
 * Declares guest creation and registration from a guest, each in a blocking interface and a
 * Task-returning twin with matching request and response types.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Guest;
using EvviVel.Models.Api.Responses.Guest;

namespace EvviVel.Interfaces.Controllers;

public interface IGuest
{
    ResponseCreate Create(RequestCreate request);

    ResponseRegisterUserFromGuest RegisterUserFromGuest(RequestRegisterUserFromGuest request);
}

public interface IGuestAsync
{
    Task<ResponseCreate> Create(RequestCreate request);

    Task<ResponseRegisterUserFromGuest> RegisterUserFromGuest(RequestRegisterUserFromGuest request);
}
