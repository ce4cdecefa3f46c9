/*
 * Wraps five registration operations of a remote API as synchronous calls. The constructor checks
 * its sender and key set, derives five endpoint URIs from one server URL, and stores them with the
 * sender. Each method forwards its URI, request, matching key and the sender to
 * WebPostRequestHelper. Send, ConfirmEmail and GetConfirmEmail go through GetResponseAlert and
 * return an Alert, while RegisterUserByUser and RegistrationAnonymousUser use the generic
 * GetResponse to return a dedicated response model. Fields are readonly, so an instance carries no
 * per-call state.
 */
using System;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Registration;
using EvviVel.Models.Api.Responses.Registration;
using EvviVel.Models.Api.Responses;


namespace EvviVel.Api.Controllers
{
    internal sealed class Registration: IRegistration
    {
        /// <summary>
        /// Holds one property per operation; both the Alert-style and the typed methods draw their
        /// key from here.
        /// </summary>
        private readonly KeysRegistration keys;
        private readonly Uri uriSend;
        private readonly Uri uriConfirmEmail;
        private readonly Uri uriGetConfirmEmail;
        private readonly Uri uriRegisterUserByUser;
        private readonly Uri uriRegistrationAnonymousUser;
        private readonly SendRequest sendRequest;

        #region Url

        const string urnSend = "api/v2/Registration/Send";
        const string urnConfirmEmail = "api/v2/Registration/ConfirmEmail";
        const string urnGetConfirmEmail = "api/v2/Registration/GetConfirmEmail";
        const string urnRegisterUserByUser = "api/v2/Registration/RegisterUserByUser";
        const string urnRegistrationAnonymousUser = "api/v2/Registration/RegistrationAnonymousUser";

        #endregion Url

        #region ctors

        internal Registration(KeysRegistration keys, string serverUrl, SendRequest sendRequest)
        {
            // Both checks precede URI parsing, so a null sender or key set is reported before
            // serverUrl is examined.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // Paths have no leading slash and are joined directly to AbsoluteUri. A host-only
            // server address ends in the root slash, so this becomes that address followed by
            // api/v2/Registration/Send.
            uriSend = UriHelper.GetUri(uriServer.AbsoluteUri + urnSend);
            uriConfirmEmail = UriHelper.GetUri(uriServer.AbsoluteUri + urnConfirmEmail);
            uriGetConfirmEmail = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetConfirmEmail);
            uriRegisterUserByUser = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegisterUserByUser);
            uriRegistrationAnonymousUser = UriHelper.GetUri(uriServer.AbsoluteUri + urnRegistrationAnonymousUser);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Overload that passes a newly created default KeysRegistration to the main constructor.
        /// </summary>
        internal Registration(string serverUrl, SendRequest sendRequest) : this(new KeysRegistration(), serverUrl, sendRequest) { }
    
        #endregion ctors

        #region public

        public Alert Send(RequestRegistrationSend request)
        {
            // Alert path: whatever Alert the helper produces is returned unchanged, with no extra
            // checks here.
            return WebPostRequestHelper.GetResponseAlert(uriSend, request, keys.Send, sendRequest);
        }

        public Alert ConfirmEmail(RequestConfirmEmail request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriConfirmEmail, request, keys.ConfirmEmail, sendRequest);
        }

        public Alert GetConfirmEmail(RequestGetConfirmEmail request)
        {
            return WebPostRequestHelper.GetResponseAlert(uriGetConfirmEmail, request, keys.GetConfirmEmail, sendRequest);
        }
    
        public ResponseRegisterUserByUser RegisterUserByUser(RequestRegisterUserByUser request)
        {
            // Generic path: the type arguments tell the helper which response model to return, so
            // the request and response types for this action must stay paired.
            return WebPostRequestHelper.GetResponse<RequestRegisterUserByUser, ResponseRegisterUserByUser>(uriRegisterUserByUser, request, keys.RegisterUserByUser, sendRequest);
        }
    
        public ResponseRegistrationAnonymousUser RegistrationAnonymousUser(RequestRegistrationAnonymousUser request)
        {
            // Uses its own URI and key property; copying this line for a new action without
            // changing both would send to the wrong endpoint.
            return WebPostRequestHelper.GetResponse<RequestRegistrationAnonymousUser, ResponseRegistrationAnonymousUser>(uriRegistrationAnonymousUser, request, keys.RegistrationAnonymousUser, sendRequest);
        }

        #endregion public
    }
}
