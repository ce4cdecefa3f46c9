/*
 * Asynchronous form of the registration wrapper, sending the same five operations to routes under
 * api/v2/RegistrationAsync. The constructor checks the sender and key set, builds the five
 * endpoint URIs from one server URL, and keeps them with the keys and sender. Send, ConfirmEmail
 * and GetConfirmEmail await GetResponseAlertAsync and yield an Alert. RegisterUserByUser and
 * RegistrationAnonymousUser await the generic GetResponseAsync to yield their typed responses.
 * Every call reuses the same readonly fields, so calls need no set order and share no changing
 * state.
 */
using System;
using System.Threading.Tasks;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Registration;
using EvviVel.Models.Api.Responses.Registration;
using EvviVel.Models.Api.Responses;


namespace EvviVel.Api.Controllers
{
    internal sealed class RegistrationAsync: IRegistrationAsync
    {
        private readonly KeysRegistration keys;
        private readonly Uri uriSendAsync;
        private readonly Uri uriConfirmEmailAsync;
        private readonly Uri uriGetConfirmEmailAsync;
        private readonly Uri uriRegisterUserByUserAsync;
        private readonly Uri uriRegistrationAnonymousUserAsync;
        private readonly SendRequest sendRequest;

        #region Url

        /// <summary>
        /// The RegistrationAsync segment makes these routes distinct from the synchronous class's
        /// Registration routes, even though the action names are identical.
        /// </summary>
        const string urnSendAsync = "api/v2/RegistrationAsync/Send";
        const string urnConfirmEmailAsync = "api/v2/RegistrationAsync/ConfirmEmail";
        const string urnGetConfirmEmailAsync = "api/v2/RegistrationAsync/GetConfirmEmail";
        const string urnRegisterUserByUserAsync = "api/v2/RegistrationAsync/RegisterUserByUser";
        const string urnRegistrationAnonymousUserAsync = "api/v2/RegistrationAsync/RegistrationAnonymousUser";

        #endregion Url

        #region ctors

        internal RegistrationAsync(KeysRegistration keys, string serverUrl, SendRequest sendRequest)
        {
            // Validation is done first, so a null argument throws before any URI is parsed or any
            // field is assigned.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // Direct concatenation relies on AbsoluteUri ending in a slash. For a host-only
            // address it does, producing that address followed by api/v2/RegistrationAsync/Send.
            uriSendAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnSendAsync);
            uriConfirmEmailAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmEmailAsync);
            uriGetConfirmEmailAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetConfirmEmailAsync);
            uriRegisterUserByUserAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegisterUserByUserAsync);
            uriRegistrationAnonymousUserAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegistrationAnonymousUserAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Overload that creates a default KeysRegistration when the caller has none.
        /// </summary>
        internal RegistrationAsync(string serverUrl, SendRequest sendRequest) : this(new KeysRegistration(), serverUrl, sendRequest) { }
    
        #endregion ctors

        #region public
    
        /// <summary>
        /// Because of the await, an exception from the helper, even one thrown before it first
        /// yields, is delivered through this method's task rather than thrown directly to the
        /// caller.
        /// </summary>
        public async Task<Alert> Send(RequestRegistrationSend request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriSendAsync, request, keys.Send, sendRequest);
        }

        public async Task<Alert> ConfirmEmail(RequestConfirmEmail request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriConfirmEmailAsync, request, keys.ConfirmEmail, sendRequest);
        }

        public async Task<Alert> GetConfirmEmail(RequestGetConfirmEmail request)
        {
            return await WebPostRequestHelper.GetResponseAlertAsync(uriGetConfirmEmailAsync, request, keys.GetConfirmEmail, sendRequest);
        }

        /// <summary>
        /// The typed async path. The generic arguments name the response model the helper must
        /// return, and they must match the request type for this action.
        /// </summary>
        public async Task<ResponseRegisterUserByUser> RegisterUserByUser(RequestRegisterUserByUser request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestRegisterUserByUser, ResponseRegisterUserByUser>(uriRegisterUserByUserAsync, request, keys.RegisterUserByUser, sendRequest);
        }
    
        /// <summary>
        /// Pairs its own URI and key property with its own request and response types. All four
        /// must change together if the action is renamed.
        /// </summary>
        public async Task<ResponseRegistrationAnonymousUser> RegistrationAnonymousUser(RequestRegistrationAnonymousUser request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestRegistrationAnonymousUser, ResponseRegistrationAnonymousUser>(uriRegistrationAnonymousUserAsync, request, keys.RegistrationAnonymousUser, sendRequest);
        }
    
        #endregion public
    }
}
