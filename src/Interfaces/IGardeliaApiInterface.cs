/*
 * Gathers every controller area as get-only properties, eleven blocking interfaces and their
 * eleven Task-returning twins, so a caller reaches any operation in either style from one object.
 */
using EvviVel.Interfaces.Controllers;

namespace EvviVel.Interfaces;

public interface IGardeliaApiInterface
{
    IAnj Anj { get; }
    IBilling Billing { get; }
    ICache Cache { get; }
    IEcp Ecp { get; }
    IGuest Guest { get; }
    IIntegration Integration { get; }
    IInvitations Invitations { get; }
    IPars Pars { get; }
    IRegistration Registration { get; }
    IGardelia Gardelia { get; }
    IUser User { get; }
    IAnjAsync AnjAsync { get; }
    IBillingAsync BillingAsync { get; }
    ICacheAsync CacheAsync { get; }
    IEcpAsync EcpAsync { get; }
    IGuestAsync GuestAsync { get; }
    IIntegrationAsync IntegrationAsync { get; }
    IInvitationsAsync InvitationsAsync { get; }
    IParsAsync ParsAsync { get; }
    IRegistrationAsync RegistrationAsync { get; }
    IGardeliaAsync GardeliaAsync { get; }
    IUserAsync UserAsync { get; }
}
