/*
 * Wraps two synchronous guest calls, each posted to its own path under api/v2/Guest. The
 * constructor builds both endpoint Uris from the server URL and stores the keys object and two
 * send delegates. Create goes through sendRequest and RegisterUserFromGuest goes through
 * sendRequestNoRetry. Both methods call WebPostRequestHelper.GetResponse and return its typed
 * result.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Guest;
using EvviVel.Models.Api.Responses.Guest;

namespace EvviVel.Api.Controllers
{
    internal sealed class Guest : IGuest
    {
        #region "private constants"
        private const string urnCreate = "api/v2/Guest/Create";
        private const string urnRegisterUserFromGuest = "api/v2/Guest/RegisterUserFromGuest";
        #endregion

        #region "readonly"
        private readonly KeysGuest keys;
        private readonly Uri uriCreate,
                            uriRegisterUserFromGuest;

        /// <summary>
        /// The two delegates have the same type. Which one a method uses is decided only by the
        /// argument passed in that method below.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal Guest(KeysGuest keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // The checks run in the order sendRequest, sendRequestNoRetry, keys, so the first null
            // in that order is the one reported. serverUrl is not checked here.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // Concatenation relies on AbsoluteUri ending in a slash, as it does for a bare host,
            // so the path follows the host directly.
            uriCreate = UriHelper.GetUri(uriServer.AbsoluteUri + urnCreate);
            uriRegisterUserFromGuest = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegisterUserFromGuest);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload creates a new KeysGuest for the instance.
        /// </summary>
        internal Guest(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysGuest(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        public ResponseCreate Create(RequestCreate request)
        {
            return WebPostRequestHelper.GetResponse<RequestCreate, ResponseCreate>(uriCreate, request, keys.Create, sendRequest);
        }
        public ResponseRegisterUserFromGuest RegisterUserFromGuest(RequestRegisterUserFromGuest request)
        {
            // Unlike Create, this call passes sendRequestNoRetry.
            return WebPostRequestHelper.GetResponse<RequestRegisterUserFromGuest, ResponseRegisterUserFromGuest>(uriRegisterUserFromGuest, request, keys.RegisterUserFromGuest, sendRequestNoRetry);
        }
        #endregion
    }
}
