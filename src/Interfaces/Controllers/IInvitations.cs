/*
 * Declares the invitation steps in blocking and Task-returning forms. All four members return only
 * an Alert, so callers learn the outcome from its fields and receive no other payload.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Invitations;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Controllers;

public interface IInvitations
{
    Alert Invite(RequestInvite request);

    Alert ConfirmInviteAuthkey(RequestConfirmInviteAuthkey request);

    Alert InviteNewUser(RequestInviteNewUser request);

    Alert ConfirmInviteNewUser(RequestConfirmInviteNewUser request);
}

public interface IInvitationsAsync
{
    Task<Alert> Invite(RequestInvite request);

    Task<Alert> ConfirmInviteAuthkey(RequestConfirmInviteAuthkey request);

    Task<Alert> InviteNewUser(RequestInviteNewUser request);

    Task<Alert> ConfirmInviteNewUser(RequestConfirmInviteNewUser request);
}
