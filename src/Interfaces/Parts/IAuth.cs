/*
 * Declares one check that turns an authorization key into a user-identification result.
 */
using EvviVel.Models.Api.Responses.Billing;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Interfaces.Parts
{
    public interface IAuth
    {
        AlertUserID CheckUser(string authKey);
    }
}
