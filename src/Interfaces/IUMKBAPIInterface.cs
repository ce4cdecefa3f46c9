/*
 * Groups every controller interface behind read-only properties, so a caller reaches each API area
 * from one object; IUMKB is exposed under the name GARDELIA.
 */
using EvviVel.Interfaces.Controllers;
namespace EvviVel.Interfaces
{
    public interface IUMKBAPIInterface
    {
        IANJ ANJ { get; }
        IBilling Billing { get; }
        ICache Cache { get; }
        IECP ECP { get; }
        IGuest Guest { get; }
        IIntegration Integration { get; }
        IInvitations Invitations { get; }
        IPars Pars { get; }
        IRegistration Registration { get; }
        IUMKB GARDELIA { get; }
        IUser User { get; }
    }
}
