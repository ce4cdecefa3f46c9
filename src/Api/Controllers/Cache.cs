/*
 * Sends synchronous cache calls to a server by posting each request object to a fixed relative
 * path under the server address. The constructor builds every endpoint Uri once from the server
 * URL. Each public method then passes four things to WebPostRequestHelper.GetResponse: its Uri,
 * the request, the matching member of the keys object and one of two send delegates. It returns
 * the typed response. The two status queries go through sendRequest, and ReNew, ReNewSingle and
 * SyncDbForcePull go through sendRequestNoRetry. All fields are readonly, so an instance does not
 * change after construction.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Cache;
using EvviVel.Models.Api.Responses.Cache;

namespace EvviVel.Api.Controllers
{
    internal sealed class Cache : ICache
    {
        #region "private constants"
        /// <summary>
        /// The relative paths have no leading slash because they are appended straight after the
        /// server's AbsoluteUri.
        /// </summary>
        private const string urnIsANJCacheding = "api/v2/Cache/IsANJCacheding";
        private const string urnIsIndexCaching = "api/v2/Cache/IsIndexCaching";
        private const string urnReNew = "api/v2/Cache/ReNew";
        private const string urnReNewSingle = "api/v2/Cache/ReNewSingle";
        private const string urnSyncDbForcePull = "api/v2/Cache/SyncDbForcePull";
        #endregion

        #region "readonly"
        private readonly KeysCache keys;
        private readonly Uri uriIsANJCacheding,
                            uriIsIndexCaching,
                            uriReNew,
                            uriReNewSingle,
                            uriSyncDbForcePull;

        /// <summary>
        /// Two delegates are kept so each method can pick one. The choice is fixed per method below
        /// and cannot be changed per call.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal Cache(KeysCache keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // The arguments are checked in this order, so when several are null the exception
            // names sendRequest. serverUrl is not checked here; it goes straight to
            // UriHelper.GetUri.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // This is plain string concatenation. For a bare host, AbsoluteUri ends in a slash, so
            // the result is the host followed by /api/v2/Cache/IsANJCacheding.
            uriIsANJCacheding = UriHelper.GetUri(uriServer.AbsoluteUri + urnIsANJCacheding);
            uriIsIndexCaching = UriHelper.GetUri(uriServer.AbsoluteUri + urnIsIndexCaching);
            uriReNew = UriHelper.GetUri(uriServer.AbsoluteUri + urnReNew);
            uriReNewSingle = UriHelper.GetUri(uriServer.AbsoluteUri + urnReNewSingle);
            uriSyncDbForcePull = UriHelper.GetUri(uriServer.AbsoluteUri + urnSyncDbForcePull);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload supplies a new KeysCache, so every instance built through it gets its own
        /// keys object.
        /// </summary>
        internal Cache(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysCache(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        public ResponseIsANJCacheding IsANJCacheding(RequestCaching request)
        {
            return WebPostRequestHelper.GetResponse<RequestCaching, ResponseIsANJCacheding>(uriIsANJCacheding, request, keys.IsANJCacheding, sendRequest);
        }

        public ResponseIsIndexCaching IsIndexCaching(RequestCaching request)
        {
            return WebPostRequestHelper.GetResponse<RequestCaching, ResponseIsIndexCaching>(uriIsIndexCaching, request, keys.IsIndexCaching, sendRequest);
        }

        public ResponseReNew ReNew(RequestModeling request)
        {
            // ReNew and the two methods after it pass sendRequestNoRetry instead of sendRequest.
            return WebPostRequestHelper.GetResponse<RequestModeling, ResponseReNew>(uriReNew, request, keys.ReNew, sendRequestNoRetry);
        }

        public ResponseReNewSingle ReNewSingle(RequestReNewSingle request)
        {
            return WebPostRequestHelper.GetResponse<RequestReNewSingle, ResponseReNewSingle>(uriReNewSingle, request, keys.ReNewSingle, sendRequestNoRetry);
        }

        public ResponseSyncDbForcePull SyncDbForcePull(RequestSyncDbForcePull request)
        {
            // The key read here is keys.SyncDB, whose name does not follow the method name as the
            // other keys do.
            return WebPostRequestHelper.GetResponse<RequestSyncDbForcePull, ResponseSyncDbForcePull>(uriSyncDbForcePull, request, keys.SyncDB, sendRequestNoRetry);
        }
        #endregion
    }
}
