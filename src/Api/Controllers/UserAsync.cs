/*
 * Gives the same user operations as User, but each method returns a Task by awaiting
 * WebPostRequestHelper's async counterparts. Addresses are built in the constructor in the same
 * way, except that the controller segment is "UserAsync", so blocking and async clients reach
 * different server paths. sendRequest carries Authorization, AuthCheck, AuthExit,
 * GetUserInfoByEmail and GetInfoKey. sendRequestNoRetry carries all the others. All fields are
 * readonly and set once, so no call reassigns any state of this class.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.User;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.User;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Async twin of User, aimed at the "UserAsync" paths, with the same keys and senders call for
    /// call.
    /// </summary>
    internal sealed class UserAsync : IUserAsync
    {
        #region "private constants"
        /// <summary>
        /// Relative paths under the "UserAsync" segment. Each address is the base's AbsoluteUri
        /// followed directly by one of these, so none starts with a slash.
        /// </summary>
        private const string urnAuthorizationAsync = "api/v2/UserAsync/Authorization";
        private const string urnAuthCheckAsync = "api/v2/UserAsync/AuthCheck";
        private const string urnAuthExitAsync = "api/v2/UserAsync/AuthExit";
        private const string urnRecoveryAsync = "api/v2/UserAsync/Recovery";
        private const string urnResetPasswordAsync = "api/v2/UserAsync/ResetPassword";
        private const string urnChangePasswordAsync = "api/v2/UserAsync/ChangePassword";
        private const string urnCheckOrAddDeviceIdAsync = "api/v2/UserAsync/CheckOrAddDeviceId";
        private const string urnResetDeviceIdAsync = "api/v2/UserAsync/ResetDeviceId";
        private const string urnGetUserInfoByEmailAsync = "api/v2/UserAsync/GetUserInfoByEmail";
        private const string urnGenerateUserByAuthkeyAsync = "api/v2/UserAsync/GenerateUserByAuthkey";
        private const string urnAddServiceByAuthkeyAsync = "api/v2/UserAsync/AddServiceByAuthkey";
        private const string urnChangeTypeUserFromAnonymousToDefaultAsync = "api/v2/UserAsync/ChangeTypeUserFromAnonymousToDefault";
        private const string urnPaidUserCreateOrAddServiceAsync = "api/v2/UserAsync/PaidUserCreateOrAddService";
        private const string urnPaidUserUpdateDateStopByKeyAsync = "api/v2/UserAsync/PaidUserUpdateDateStopByKey";
        private const string urnPaidUserLockKeyAsync = "api/v2/UserAsync/PaidUserLockKey";
        private const string urnPaidUserUnlockKeyAsync = "api/v2/UserAsync/PaidUserUnlockKey";
        private const string urnGetInfoKeyAsync = "api/v2/UserAsync/GetInfoKey";
        #endregion

        #region "readonly"
        /// <summary>
        /// Stored as passed, not copied. Every method reads its key property at call time, so the
        /// key sent is whatever that property holds at the moment of the call.
        /// </summary>
        private readonly KeysUser keys;
        /// <summary>
        /// Absolute addresses, one per path constant, built in the constructor and only read by the
        /// methods.
        /// </summary>
        private readonly Uri uriAuthorizationAsync,
                            uriAuthCheckAsync,
                            uriAuthExitAsync,
                            uriRecoveryAsync,
                            uriResetPasswordAsync,
                            uriChangePasswordAsync,
                            uriCheckOrAddDeviceIdAsync,
                            uriResetDeviceIdAsync,
                            uriGetUserInfoByEmailAsync,
                            uriGenerateUserByAuthkeyAsync,
                            uriAddServiceByAuthkeyAsync,
                            uriChangeTypeUserFromAnonymousToDefaultAsync,
                            uriPaidUserCreateOrAddServiceAsync,
                            uriPaidUserUpdateDateStopByKeyAsync,
                            uriPaidUserLockKeyAsync,
                            uriPaidUserUnlockKeyAsync,
                            uriGetInfoKeyAsync;

        /// <summary>
        /// sendRequestNoRetry carries every write and sendRequest the sign-in, sign-out and read
        /// calls. A new write belongs on sendRequestNoRetry to keep the sent-once rule of the
        /// blocking twin.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        /// <summary>
        /// Both senders and the key set are required. A null for any of them throws before the
        /// server URL is parsed.
        /// </summary>
        internal UserAsync(KeysUser keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            // The base is expected to end with a slash; the relative paths are appended to it.
            var uriServer = UriHelper.GetUri(serverUrl);

            // Example: a base whose AbsoluteUri ends in "/svc/" gives
            // ".../svc/api/v2/UserAsync/Authorization". Without that final slash the segments
            // would run together as ".../svcapi/v2/UserAsync/Authorization".
            uriAuthorizationAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthorizationAsync);
            uriAuthCheckAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthCheckAsync);
            uriAuthExitAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthExitAsync);
            uriRecoveryAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnRecoveryAsync);
            uriResetPasswordAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnResetPasswordAsync);
            uriChangePasswordAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnChangePasswordAsync);
            uriCheckOrAddDeviceIdAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnCheckOrAddDeviceIdAsync);
            uriResetDeviceIdAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnResetDeviceIdAsync);
            uriGetUserInfoByEmailAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetUserInfoByEmailAsync);
            uriGenerateUserByAuthkeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGenerateUserByAuthkeyAsync);
            uriAddServiceByAuthkeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnAddServiceByAuthkeyAsync);
            uriChangeTypeUserFromAnonymousToDefaultAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnChangeTypeUserFromAnonymousToDefaultAsync);
            uriPaidUserCreateOrAddServiceAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserCreateOrAddServiceAsync);
            uriPaidUserUpdateDateStopByKeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserUpdateDateStopByKeyAsync);
            uriPaidUserLockKeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserLockKeyAsync);
            uriPaidUserUnlockKeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserUnlockKeyAsync);
            uriGetInfoKeyAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetInfoKeyAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// Creates a new KeysUser and delegates to the full constructor, so the null checks on both
        /// senders still run.
        /// </summary>
        internal UserAsync(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysUser(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        /// <summary>
        /// Because the method is async, any exception from the helper, even one thrown before it
        /// returns its task, is stored in the returned task. It is raised where the caller awaits,
        /// not at the call itself.
        /// </summary>
        public async Task<ResponseAuthorization> Authorization(RequestAuthorization request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestAuthorization, ResponseAuthorization>(uriAuthorizationAsync, request, keys.Authorization, sendRequest);
        }
        /// <summary>
        /// AuthCheck and AuthExit are the only calls that use the GetResponseAlertAsync overload
        /// without a key argument.
        /// </summary>
        public async Task<Alert> AuthCheck(RequestAuthCheck request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriAuthCheckAsync, request, sendRequest);
        }
        public async Task<Alert> AuthExit(RequestAuthExit request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriAuthExitAsync, request, sendRequest);
        }
        /// <summary>
        /// Recovery through ResetDeviceId yield only an Alert. Each goes out through
        /// sendRequestNoRetry with the key property of the same name.
        /// </summary>
        public async Task<Alert> Recovery(RequestRecovery request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriRecoveryAsync, request, keys.Recovery, sendRequestNoRetry);
        }
        public async Task<Alert> ResetPassword(RequestResetPassword request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriResetPasswordAsync, request, keys.ResetPassword, sendRequestNoRetry);
        }
        public async Task<Alert> ChangePassword(RequestChangePassword request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriChangePasswordAsync, request, keys.ChangePassword, sendRequestNoRetry);
        }
        public async Task<Alert> CheckOrAddDeviceId(RequestCheckOrAddDeviceId request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriCheckOrAddDeviceIdAsync, request, keys.CheckOrAddDeviceId, sendRequestNoRetry);
        }
        public async Task<Alert> ResetDeviceId(RequestResetDeviceId request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriResetDeviceIdAsync, request, keys.ResetDeviceId, sendRequestNoRetry);
        }
        /// <summary>
        /// A read, so it uses sendRequest like Authorization. GetInfoKey at the end is the only
        /// other typed call on that sender.
        /// </summary>
        public async Task<ResponseGetUserInfoByEmail> GetUserInfoByEmail(RequestGetUserInfoByEmail request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestGetUserInfoByEmail, ResponseGetUserInfoByEmail>(uriGetUserInfoByEmailAsync, request, keys.GetUserInfoByEmail, sendRequest);
        }
        /// <summary>
        /// Creating users, adding services, changing the user type and the paid-user key calls all
        /// return typed responses and go through sendRequestNoRetry.
        /// </summary>
        public async Task<ResponseGenerateUserByAuthkey> GenerateUserByAuthkey(RequestGenerateUserByAuthkey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestGenerateUserByAuthkey, ResponseGenerateUserByAuthkey>(uriGenerateUserByAuthkeyAsync, request, keys.GenerateUserByAuthkey, sendRequestNoRetry);
        }
        public async Task<ResponseAddServiceByAuthkey> AddServiceByAuthkey(RequestAddServiceByAuthkey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestAddServiceByAuthkey, ResponseAddServiceByAuthkey>(uriAddServiceByAuthkeyAsync, request, keys.AddServiceByAuthkey, sendRequestNoRetry);
        }
        public async Task<ResponseChangeTypeUserFromAnonymousToDefault> ChangeTypeUserFromAnonymousToDefault(RequestChangeTypeUserFromAnonymousToDefault request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestChangeTypeUserFromAnonymousToDefault, ResponseChangeTypeUserFromAnonymousToDefault>(uriChangeTypeUserFromAnonymousToDefaultAsync, request, keys.ChangeTypeUserFromAnonymousToDefault, sendRequestNoRetry);
        }
        public async Task<ResponsePaidUserCreateOrAddService> PaidUserCreateOrAddService(RequestPaidUserCreateOrAddService request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestPaidUserCreateOrAddService, ResponsePaidUserCreateOrAddService>(uriPaidUserCreateOrAddServiceAsync, request, keys.PaidUserCreateOrAddService, sendRequestNoRetry);
        }
        public async Task<ResponsePaidUserUpdateDateStopByKey> PaidUserUpdateDateStopByKey(RequestPaidUserUpdateDateStopByKey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestPaidUserUpdateDateStopByKey, ResponsePaidUserUpdateDateStopByKey>(uriPaidUserUpdateDateStopByKeyAsync, request, keys.PaidUserUpdateDateStopByKey, sendRequestNoRetry);
        }
        public async Task<ResponsePaidUserLockKey> PaidUserLockKey(RequestPaidUserLockKey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestPaidUserLockKey, ResponsePaidUserLockKey>(uriPaidUserLockKeyAsync, request, keys.PaidUserLockKey, sendRequestNoRetry);
        }
        public async Task<ResponsePaidUserUnlockKey> PaidUserUnlockKey(RequestPaidUserUnlockKey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestPaidUserUnlockKey, ResponsePaidUserUnlockKey>(uriPaidUserUnlockKeyAsync, request, keys.PaidUserUnlockKey, sendRequestNoRetry);
        }
        /// <summary>
        /// The one read among the key calls. The PaidUser calls before it change a key and use the
        /// no-retry sender, while this one uses sendRequest.
        /// </summary>
        public async Task<ResponseGetInfoKey> GetInfoKey(RequestGetInfoKey request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestGetInfoKey, ResponseGetInfoKey>(uriGetInfoKeyAsync, request, keys.GetInfoKey, sendRequest);
        }
        #endregion
    }
}
