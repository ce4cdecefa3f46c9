/*
 * Asynchronous counterpart of the Guest class. It posts to paths under api/v2/GuestAsync, which
 * are different server routes from the api/v2/Guest ones. The constructor builds both Uris once.
 * Each method awaits WebPostRequestHelper.GetResponseAsync with its Uri, request, key and
 * delegate. Create uses sendRequest and RegisterUserFromGuest uses sendRequestNoRetry, as in the
 * synchronous class.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Guest;
using EvviVel.Models.Api.Responses.Guest;

namespace EvviVel.Api.Controllers
{
    internal sealed class GuestAsync : IGuestAsync
    {
        #region "private constants"
        private const string urnCreateAsync = "api/v2/GuestAsync/Create";
        private const string urnRegisterUserFromGuestAsync = "api/v2/GuestAsync/RegisterUserFromGuest";
        #endregion

        #region "readonly"
        private readonly KeysGuest keys;
        private readonly Uri uriCreateAsync,
                            uriRegisterUserFromGuestAsync;

        /// <summary>
        /// Both delegates are required by the constructor even though each method uses only one of
        /// them.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal GuestAsync(KeysGuest keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // Nulls are reported in the order sendRequest, sendRequestNoRetry, keys. serverUrl is
            // passed on unchecked.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // Each path is appended to AbsoluteUri with no separator, so it lands right after the
            // trailing slash of a bare host.
            uriCreateAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnCreateAsync);
            uriRegisterUserFromGuestAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegisterUserFromGuestAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload supplies a new KeysGuest per instance.
        /// </summary>
        internal GuestAsync(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysGuest(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        public async Task<ResponseCreate> Create(RequestCreate request)
        {
            // An exception from the awaited helper is captured on the returned task and surfaces
            // when the caller awaits it.
            return await WebPostRequestHelper.GetResponseAsync<RequestCreate, ResponseCreate>(uriCreateAsync, request, keys.Create, sendRequest);
        }
        public async Task<ResponseRegisterUserFromGuest> RegisterUserFromGuest(RequestRegisterUserFromGuest request)
        {
            // This method uses the no-retry delegate, matching the synchronous
            // RegisterUserFromGuest.
            return await WebPostRequestHelper.GetResponseAsync<RequestRegisterUserFromGuest, ResponseRegisterUserFromGuest>(uriRegisterUserFromGuestAsync, request, keys.RegisterUserFromGuest, sendRequestNoRetry);
        }
        #endregion
    }
}
