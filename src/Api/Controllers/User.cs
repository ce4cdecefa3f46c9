/*
 * Sends each user operation as a POST to its own endpoint under the server base address. Each call
 * hands WebPostRequestHelper the request, a key from KeysUser and one of two sender delegates. The
 * constructor resolves all seventeen endpoint addresses once, and every field is readonly, so a
 * later call only picks a stored Uri, a key property and a sender. Operations that report only a
 * status go through GetResponseAlert and yield an Alert. The rest go through the generic
 * GetResponse and yield a typed response. Apart from the address, the key and the types, the only
 * thing that differs per call is which sender it uses.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.User;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.User;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Blocking user client. Sign-in, the user and key reads go through the retrying sender; every
    /// call that creates or changes a user, a password, a key, a service or a device binding is
    /// sent only once. AuthCheck and AuthExit carry no key, so none is filled in.
    /// </summary>
    internal sealed class User : IUser
    {
        #region "private constants"
        /// <summary>
        /// Relative paths with no leading slash, because each is appended directly to the base's
        /// AbsoluteUri. A leading slash after a base ending in "/" would give a double slash.
        /// </summary>
        private const string urnAuthorization = "api/v2/User/Authorization";
        private const string urnAuthCheck = "api/v2/User/AuthCheck";
        private const string urnAuthExit = "api/v2/User/AuthExit";
        private const string urnRecovery = "api/v2/User/Recovery";
        private const string urnResetPassword = "api/v2/User/ResetPassword";
        private const string urnChangePassword = "api/v2/User/ChangePassword";
        private const string urnCheckOrAddDeviceId = "api/v2/User/CheckOrAddDeviceId";
        private const string urnResetDeviceId = "api/v2/User/ResetDeviceId";
        private const string urnGetUserInfoByEmail = "api/v2/User/GetUserInfoByEmail";
        private const string urnGenerateUserByAuthkey = "api/v2/User/GenerateUserByAuthkey";
        private const string urnAddServiceByAuthkey = "api/v2/User/AddServiceByAuthkey";
        private const string urnChangeTypeUserFromAnonymousToDefault = "api/v2/User/ChangeTypeUserFromAnonymousToDefault";
        private const string urnPaidUserCreateOrAddService = "api/v2/User/PaidUserCreateOrAddService";
        private const string urnPaidUserUpdateDateStopByKey = "api/v2/User/PaidUserUpdateDateStopByKey";
        private const string urnPaidUserLockKey = "api/v2/User/PaidUserLockKey";
        private const string urnPaidUserUnlockKey = "api/v2/User/PaidUserUnlockKey";
        private const string urnGetInfoKey = "api/v2/User/GetInfoKey";
        #endregion

        #region "readonly"
        /// <summary>
        /// Stored as passed, not copied. Each method reads its key property at call time, not at
        /// construction. Adding an operation therefore needs both a path constant here and a
        /// matching KeysUser property.
        /// </summary>
        private readonly KeysUser keys;
        /// <summary>
        /// One absolute address per path constant, all built from the same base in the constructor
        /// and only read afterwards.
        /// </summary>
        private readonly Uri uriAuthorization,
                            uriAuthCheck,
                            uriAuthExit,
                            uriRecovery,
                            uriResetPassword,
                            uriChangePassword,
                            uriCheckOrAddDeviceId,
                            uriResetDeviceId,
                            uriGetUserInfoByEmail,
                            uriGenerateUserByAuthkey,
                            uriAddServiceByAuthkey,
                            uriChangeTypeUserFromAnonymousToDefault,
                            uriPaidUserCreateOrAddService,
                            uriPaidUserUpdateDateStopByKey,
                            uriPaidUserLockKey,
                            uriPaidUserUnlockKey,
                            uriGetInfoKey;

        /// <summary>
        /// sendRequest serves sign-in, the sign-in check, sign-out and the two reads.
        /// sendRequestNoRetry serves every write. Moving a write onto sendRequest would break the
        /// sent-once rule the class keeps for writes.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        /// <summary>
        /// Both senders and the key set are required. A null for any of them throws before the
        /// server URL is parsed.
        /// </summary>
        internal User(KeysUser keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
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
            // ".../svc/api/v2/User/Authorization". A base ending in "/svc" would run the segments
            // together as ".../svcapi/v2/User/Authorization".
            uriAuthorization = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthorization);
            uriAuthCheck = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthCheck);
            uriAuthExit = UriHelper.GetUri(uriServer.AbsoluteUri + urnAuthExit);
            uriRecovery = UriHelper.GetUri(uriServer.AbsoluteUri + urnRecovery);
            uriResetPassword = UriHelper.GetUri(uriServer.AbsoluteUri + urnResetPassword);
            uriChangePassword = UriHelper.GetUri(uriServer.AbsoluteUri + urnChangePassword);
            uriCheckOrAddDeviceId = UriHelper.GetUri(uriServer.AbsoluteUri + urnCheckOrAddDeviceId);
            uriResetDeviceId = UriHelper.GetUri(uriServer.AbsoluteUri + urnResetDeviceId);
            uriGetUserInfoByEmail = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetUserInfoByEmail);
            uriGenerateUserByAuthkey = UriHelper.GetUri(uriServer.AbsoluteUri + urnGenerateUserByAuthkey);
            uriAddServiceByAuthkey = UriHelper.GetUri(uriServer.AbsoluteUri + urnAddServiceByAuthkey);
            uriChangeTypeUserFromAnonymousToDefault = UriHelper.GetUri(uriServer.AbsoluteUri + urnChangeTypeUserFromAnonymousToDefault);
            uriPaidUserCreateOrAddService = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserCreateOrAddService);
            uriPaidUserUpdateDateStopByKey = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserUpdateDateStopByKey);
            uriPaidUserLockKey = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserLockKey);
            uriPaidUserUnlockKey = UriHelper.GetUri(uriServer.AbsoluteUri + urnPaidUserUnlockKey);
            uriGetInfoKey = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetInfoKey);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// Builds a new KeysUser for this client and then runs the full constructor, so the null
        /// checks on both senders still apply.
        /// </summary>
        internal User(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysUser(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        /// <summary>
        /// Typed result through the generic helper with the sendRequest delegate. Only this call,
        /// GetUserInfoByEmail and GetInfoKey return a typed response and may go through that
        /// sender.
        /// </summary>
        public ResponseAuthorization Authorization(RequestAuthorization request)
        {
            return WebPostRequestHelper.GetResponse<RequestAuthorization, ResponseAuthorization>(uriAuthorization, request, keys.Authorization, sendRequest);
        }
        public Alert AuthCheck(RequestAuthCheck request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriAuthCheck, request, sendRequest);
        }
        public Alert AuthExit(RequestAuthExit request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriAuthExit, request, sendRequest);
        }
        /// <summary>
        /// Recovery through ResetDeviceId return only an Alert. Each passes the key property of the
        /// same name and uses sendRequestNoRetry, so repeating a failed attempt is left to the
        /// caller.
        /// </summary>
        public Alert Recovery(RequestRecovery request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriRecovery, request, keys.Recovery, sendRequestNoRetry);
        }
        public Alert ResetPassword(RequestResetPassword request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriResetPassword, request, keys.ResetPassword, sendRequestNoRetry);
        }
        public Alert ChangePassword(RequestChangePassword request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriChangePassword, request, keys.ChangePassword, sendRequestNoRetry);
        }
        public Alert CheckOrAddDeviceId(RequestCheckOrAddDeviceId request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriCheckOrAddDeviceId, request, keys.CheckOrAddDeviceId, sendRequestNoRetry);
        }
        public Alert ResetDeviceId(RequestResetDeviceId request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriResetDeviceId, request, keys.ResetDeviceId, sendRequestNoRetry);
        }
        /// <summary>
        /// A lookup by e-mail, so like Authorization it uses sendRequest. Its key is
        /// keys.GetUserInfoByEmail.
        /// </summary>
        public ResponseGetUserInfoByEmail GetUserInfoByEmail(RequestGetUserInfoByEmail request)
        {
            return WebPostRequestHelper.GetResponse<RequestGetUserInfoByEmail, ResponseGetUserInfoByEmail>(uriGetUserInfoByEmail, request, keys.GetUserInfoByEmail, sendRequest);
        }
        /// <summary>
        /// From here through PaidUserUnlockKey every call creates or changes a user, a service or a
        /// key, returns a typed response and uses sendRequestNoRetry.
        /// </summary>
        public ResponseGenerateUserByAuthkey GenerateUserByAuthkey(RequestGenerateUserByAuthkey request)
        {
            return WebPostRequestHelper.GetResponse<RequestGenerateUserByAuthkey, ResponseGenerateUserByAuthkey>(uriGenerateUserByAuthkey, request, keys.GenerateUserByAuthkey, sendRequestNoRetry);
        }
        public ResponseAddServiceByAuthkey AddServiceByAuthkey(RequestAddServiceByAuthkey request)
        {
            return WebPostRequestHelper.GetResponse<RequestAddServiceByAuthkey, ResponseAddServiceByAuthkey>(uriAddServiceByAuthkey, request, keys.AddServiceByAuthkey, sendRequestNoRetry);
        }
        public ResponseChangeTypeUserFromAnonymousToDefault ChangeTypeUserFromAnonymousToDefault(RequestChangeTypeUserFromAnonymousToDefault request)
        {
            return WebPostRequestHelper.GetResponse<RequestChangeTypeUserFromAnonymousToDefault, ResponseChangeTypeUserFromAnonymousToDefault>(uriChangeTypeUserFromAnonymousToDefault, request, keys.ChangeTypeUserFromAnonymousToDefault, sendRequestNoRetry);
        }
        public ResponsePaidUserCreateOrAddService PaidUserCreateOrAddService(RequestPaidUserCreateOrAddService request)
        {
            return WebPostRequestHelper.GetResponse<RequestPaidUserCreateOrAddService, ResponsePaidUserCreateOrAddService>(uriPaidUserCreateOrAddService, request, keys.PaidUserCreateOrAddService, sendRequestNoRetry);
        }
        public ResponsePaidUserUpdateDateStopByKey PaidUserUpdateDateStopByKey(RequestPaidUserUpdateDateStopByKey request)
        {
            return WebPostRequestHelper.GetResponse<RequestPaidUserUpdateDateStopByKey, ResponsePaidUserUpdateDateStopByKey>(uriPaidUserUpdateDateStopByKey, request, keys.PaidUserUpdateDateStopByKey, sendRequestNoRetry);
        }
        public ResponsePaidUserLockKey PaidUserLockKey(RequestPaidUserLockKey request)
        {
            return WebPostRequestHelper.GetResponse<RequestPaidUserLockKey, ResponsePaidUserLockKey>(uriPaidUserLockKey, request, keys.PaidUserLockKey, sendRequestNoRetry);
        }
        public ResponsePaidUserUnlockKey PaidUserUnlockKey(RequestPaidUserUnlockKey request)
        {
            return WebPostRequestHelper.GetResponse<RequestPaidUserUnlockKey, ResponsePaidUserUnlockKey>(uriPaidUserUnlockKey, request, keys.PaidUserUnlockKey, sendRequestNoRetry);
        }
        /// <summary>
        /// Key lookup is a read, so like GetUserInfoByEmail it goes back to sendRequest, unlike the
        /// paid-user key calls before it.
        /// </summary>
        public ResponseGetInfoKey GetInfoKey(RequestGetInfoKey request)
        {
            return WebPostRequestHelper.GetResponse<RequestGetInfoKey, ResponseGetInfoKey>(uriGetInfoKey, request, keys.GetInfoKey, sendRequest);
        }
        #endregion
    }
}
