/*
 * Asynchronous counterpart of the Ecp class. It posts to api/v2/EcpAsync/GetFPDescriptions rather
 * than the Ecp route, and awaits WebPostRequestHelper.GetResponseAsync with the Uri, request, key
 * and send delegate built in the constructor.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Ecp;
using EvviVel.Models.Api.Responses.Ecp;

namespace EvviVel.Api.Controllers
{
    internal sealed class EcpAsync : IEcpAsync
    {
        #region "private constants"
        private const string urnGetFPDescriptionsAsync = "api/v2/EcpAsync/GetFPDescriptions";
        #endregion

        #region "readonly"
        private readonly KeysEcp keys;
        private readonly Uri uriGetFPDescriptionsAsync;

        private readonly SendRequest sendRequest;
        #endregion

        #region "constructors"
        internal EcpAsync(KeysEcp keys, string serverUrl, SendRequest sendRequest)
        {
            // The null checks run sendRequest first, then keys. serverUrl is passed unchecked to
            // UriHelper.GetUri.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // The Uri is built once here by appending the path to the server's AbsoluteUri, and it
            // is reused on every call.
            uriGetFPDescriptionsAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetFPDescriptionsAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// This overload gives each instance its own new KeysEcp.
        /// </summary>
        internal EcpAsync(string serverUrl, SendRequest sendRequest) :
            this(new KeysEcp(), serverUrl, sendRequest)
        {
        }

        #endregion

        #region "public interface methods"
        public async Task<ResponseGetFPDescriptions> GetFPDescriptions(RequestGetFPDescriptions request)
        {
            // Awaiting inside the async method means a helper exception is stored on the returned
            // task rather than thrown at the call.
            return await WebPostRequestHelper.GetResponseAsync<RequestGetFPDescriptions, ResponseGetFPDescriptions>(uriGetFPDescriptionsAsync, request, keys.GetFPDescriptions, sendRequest);
        }

        #endregion
    }
}
