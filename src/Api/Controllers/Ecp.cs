/*
 * Wraps a single synchronous server call. It posts a RequestGetFPDescriptions to
 * api/v2/Ecp/GetFPDescriptions through WebPostRequestHelper.GetResponse and returns the typed
 * response. The endpoint Uri, the keys object and the one send delegate are fixed in the
 * constructor.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Ecp;
using EvviVel.Models.Api.Responses.Ecp;

namespace EvviVel.Api.Controllers
{
    internal sealed class Ecp : IEcp
    {
        #region "private constants"
        private const string urnGetFPDescriptions = "api/v2/Ecp/GetFPDescriptions";
        #endregion

        #region "readonly"
        private readonly KeysEcp keys;
        private readonly Uri uriGetFPDescriptions;

        private readonly SendRequest sendRequest;
        #endregion

        #region "constructors"
        internal Ecp(KeysEcp keys, string serverUrl, SendRequest sendRequest)
        {
            // sendRequest is checked before keys, so when both are null the exception names
            // sendRequest. serverUrl is left to UriHelper.GetUri.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // The relative path is appended directly to AbsoluteUri, which ends in a slash for a
            // bare host.
            uriGetFPDescriptions = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetFPDescriptions);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// This overload supplies a new KeysEcp for the instance.
        /// </summary>
        internal Ecp(string serverUrl, SendRequest sendRequest) :
            this(new KeysEcp(), serverUrl, sendRequest)
        {
        }

        #endregion

        #region "public interface methods"
        public ResponseGetFPDescriptions GetFPDescriptions(RequestGetFPDescriptions request)
        {
            // There is only one delegate here, so this call has no alternative path.
            return WebPostRequestHelper.GetResponse<RequestGetFPDescriptions, ResponseGetFPDescriptions>(uriGetFPDescriptions, request, keys.GetFPDescriptions, sendRequest);
        }

        #endregion
    }
}
