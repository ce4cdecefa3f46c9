/*
 * Declares the billing operations as a blocking interface and a Task-returning twin with the same
 * members. Four rights checks share RequestCheckRights and differ in name and return type, either
 * plain Alert or AlertUserID. CheckRightsAndGetFunc and its UserId variant likewise share one
 * request type and differ only in response type.
 */
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Billing;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.Billing;

namespace EvviVel.Interfaces.Controllers;

public interface IBilling
{
    ResponseAbout About(RequestAbout request);
    
    ResponseUserServices GetUserServicesByAuthKey(RequestUserServicesByAuthKey request);

    Alert CheckRights(RequestCheckRights request);

    /// <summary>
    /// Takes the same request as CheckRights but is declared to return AlertUserID instead of a
    /// plain Alert.
    /// </summary>
    AlertUserID CheckRightsUserId(RequestCheckRights request);

    Alert CheckRightsTwoFactors(RequestCheckRights request);

    AlertUserID CheckKeyAndRightsUserId(RequestCheckRights request);

    ResponseGetFunctionsApplication GetFunctionsApplication(RequestGetFunctionsApplication request);

    /// <summary>
    /// Shares RequestCheckRightsAndGetFunc with CheckRightsAndGetFuncUserId below, so the two
    /// differ only in response type.
    /// </summary>
    ResponseCheckRightsAndGetFunc CheckRightsAndGetFunc(RequestCheckRightsAndGetFunc request);

    ResponseCheckRightsAndGetFuncUserId CheckRightsAndGetFuncUserId(RequestCheckRightsAndGetFunc request);
}

public interface IBillingAsync
{
    Task<ResponseAbout> About(RequestAbout request);

    Task<ResponseUserServices> GetUserServicesByAuthKey(RequestUserServicesByAuthKey request);

    Task<Alert> CheckRights(RequestCheckRights request);

    Task<AlertUserID> CheckRightsUserId(RequestCheckRights request);

    Task<Alert> CheckRightsTwoFactors(RequestCheckRights request);

    Task<AlertUserID> CheckKeyAndRightsUserId(RequestCheckRights request);

    Task<ResponseGetFunctionsApplication> GetFunctionsApplication(RequestGetFunctionsApplication request);

    Task<ResponseCheckRightsAndGetFunc> CheckRightsAndGetFunc(RequestCheckRightsAndGetFunc request);

    Task<ResponseCheckRightsAndGetFuncUserId> CheckRightsAndGetFuncUserId(RequestCheckRightsAndGetFunc request);
}
