/*
 * Sends the same five cache calls as the synchronous Cache class, but posts them to paths under
 * api/v2/CacheAsync. Those are different server routes from the api/v2/Cache paths. The
 * constructor builds each endpoint Uri once from the server URL. Each method then awaits
 * WebPostRequestHelper.GetResponseAsync with that Uri, the request, a member of the keys object
 * and a send delegate. IsANJCacheding and IsIndexCaching use sendRequest, while ReNew, ReNewSingle
 * and SyncDbForcePull use sendRequestNoRetry. All fields are readonly and set only in the
 * constructor.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Cache;
using EvviVel.Models.Api.Responses.Cache;

namespace EvviVel.Api.Controllers
{
    internal sealed class CacheAsync : ICacheAsync
    {
        #region "private constants"
        /// <summary>
        /// Each path contains the CacheAsync segment, so changing the class name alone would not
        /// change which route is called.
        /// </summary>
        private const string urnIsANJCachedingAsync = "api/v2/CacheAsync/IsANJCacheding";
        private const string urnIsIndexCachingAsync = "api/v2/CacheAsync/IsIndexCaching";
        private const string urnReNewAsync = "api/v2/CacheAsync/ReNew";
        private const string urnReNewSingleAsync = "api/v2/CacheAsync/ReNewSingle";
        private const string urnSyncDbForcePullAsync = "api/v2/CacheAsync/SyncDbForcePull";
        #endregion

        #region "readonly"
        private readonly KeysCache keys;
        private readonly Uri uriIsANJCachedingAsync,
                            uriIsIndexCachingAsync,
                            uriReNewAsync,
                            uriReNewSingleAsync,
                            uriSyncDbForcePullAsync;

        /// <summary>
        /// Both delegates share one type, so swapping them in a method call compiles silently. The
        /// split below is the only record of which method uses which.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal CacheAsync(KeysCache keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // sendRequest is checked first, then sendRequestNoRetry, then keys. Only the first
            // null found is reported, and serverUrl is passed on unchecked.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // The path is appended to AbsoluteUri without a separator. This relies on the server
            // Uri ending in a slash, as it does for a bare host.
            uriIsANJCachedingAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnIsANJCachedingAsync);
            uriIsIndexCachingAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnIsIndexCachingAsync);
            uriReNewAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnReNewAsync);
            uriReNewSingleAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnReNewSingleAsync);
            uriSyncDbForcePullAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnSyncDbForcePullAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload creates a new KeysCache for each instance.
        /// </summary>
        internal CacheAsync(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysCache(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }

        #endregion

        #region "public interface methods"
        /// <summary>
        /// Because the helper call is awaited inside an async method, any exception it throws is
        /// placed on the returned task. It surfaces when the caller awaits, not at the call itself.
        /// </summary>
        public async Task<ResponseIsANJCacheding> IsANJCacheding(RequestCaching request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestCaching, ResponseIsANJCacheding>(uriIsANJCachedingAsync, request, keys.IsANJCacheding, sendRequest);
        }

        public async Task<ResponseIsIndexCaching> IsIndexCaching(RequestCaching request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestCaching, ResponseIsIndexCaching>(uriIsIndexCachingAsync, request, keys.IsIndexCaching, sendRequest);
        }

        public async Task<ResponseReNew> ReNew(RequestModeling request)
        {
            // ReNew, ReNewSingle and SyncDbForcePull pass sendRequestNoRetry, matching the
            // synchronous class.
            return await WebPostRequestHelper.GetResponseAsync<RequestModeling, ResponseReNew>(uriReNewAsync, request, keys.ReNew, sendRequestNoRetry);
        }

        public async Task<ResponseReNewSingle> ReNewSingle(RequestReNewSingle request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestReNewSingle, ResponseReNewSingle>(uriReNewSingleAsync, request, keys.ReNewSingle, sendRequestNoRetry);
        }

        public async Task<ResponseSyncDbForcePull> SyncDbForcePull(RequestSyncDbForcePull request)
        {
            // This method uses keys.SyncDB, the same key the synchronous SyncDbForcePull uses.
            return await WebPostRequestHelper.GetResponseAsync<RequestSyncDbForcePull, ResponseSyncDbForcePull>(uriSyncDbForcePullAsync, request, keys.SyncDB, sendRequestNoRetry);
        }
        #endregion
    }
}
