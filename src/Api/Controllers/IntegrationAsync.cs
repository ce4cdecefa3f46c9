/*
 * Asynchronous counterpart of the Integration class. It posts to paths under
 * api/v2/IntegrationAsync, which are separate server routes from the api/v2/Integration ones. The
 * constructor builds all four Uris once. Three methods await WebPostRequestHelper.GetResponseAsync
 * for typed responses, and GetAndWriteConfig awaits GetResponseAlertAsync for an Alert. As in the
 * synchronous class, only ReadAndSetSnapShotCache passes sendRequestNoRetry.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Integration;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.Integration;

namespace EvviVel.Api.Controllers
{
    internal sealed class IntegrationAsync : IIntegrationAsync
    {
        #region "private constants"
        /// <summary>
        /// The IntegrationAsync segment in every path is what separates these routes from those of
        /// the synchronous class.
        /// </summary>
        private const string urnGetLibsKeysByLPUAsync = "api/v2/IntegrationAsync/GetLibsKeysByLPU";
        private const string urnGetAndWriteConfigAsync = "api/v2/IntegrationAsync/GetAndWriteConfig";
        private const string urnReadAndSetSnapShotCacheAsync = "api/v2/IntegrationAsync/ReadAndSetSnapShotCache";
        private const string urnGetAndWriteSnapShotCacheAsync = "api/v2/IntegrationAsync/GetAndWriteSnapShotCache";
        #endregion

        #region "readonly"
        private readonly KeysIntegration keys;
        private readonly Uri uriGetLibsKeysByLPUAsync,
                            uriGetAndWriteConfigAsync,
                            uriReadAndSetSnapShotCacheAsync,
                            uriGetAndWriteSnapShotCacheAsync;

        /// <summary>
        /// The two delegates have one type, so only the argument chosen in each method decides how
        /// that call is sent.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal IntegrationAsync(KeysIntegration keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // Null arguments are reported in the order sendRequest, sendRequestNoRetry, keys.
            // serverUrl is not checked here.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // Plain concatenation onto AbsoluteUri, which ends in a slash for a bare host, so no
            // separator is added.
            uriGetLibsKeysByLPUAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetLibsKeysByLPUAsync);
            uriGetAndWriteConfigAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetAndWriteConfigAsync);
            uriReadAndSetSnapShotCacheAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnReadAndSetSnapShotCacheAsync);
            uriGetAndWriteSnapShotCacheAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetAndWriteSnapShotCacheAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload creates a new KeysIntegration for the instance.
        /// </summary>
        internal IntegrationAsync(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysIntegration(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        public async Task<ResponseGetLibsKeys> GetLibsKeysByLPU(RequestGetLibsKeys request)
        {
            // Awaiting the helper inside the async method places any exception it throws on the
            // returned task.
            return await WebPostRequestHelper.GetResponseAsync<RequestGetLibsKeys, ResponseGetLibsKeys>(uriGetLibsKeysByLPUAsync, request, keys.GetLibsKeysByLPU, sendRequest);
        }
        public async Task<Alert> GetAndWriteConfig(RequestGetAndWriteConfig request)
        {
            // The Alert variant of the helper takes only the request type and yields an Alert.
            return await WebPostRequestHelper.GetResponseAlertAsync<RequestGetAndWriteConfig>(uriGetAndWriteConfigAsync, request, keys.GetAndWriteConfig, sendRequest);
        }
        public async Task<ResponseReadAndSetSnapShotCache> ReadAndSetSnapShotCache(RequestCacheSnapShot request)
        {
            // This is the only method here that passes sendRequestNoRetry, even though it shares
            // RequestCacheSnapShot with GetAndWriteSnapShotCache.
            return await WebPostRequestHelper.GetResponseAsync<RequestCacheSnapShot, ResponseReadAndSetSnapShotCache>(uriReadAndSetSnapShotCacheAsync, request, keys.ReadAndSetSnapShotCache, sendRequestNoRetry);
        }
        public async Task<ResponseGetAndWriteSnapShotCache> GetAndWriteSnapShotCache(RequestCacheSnapShot request)
        {
            // This call takes the same request type as ReadAndSetSnapShotCache but uses
            // sendRequest and its own key and response type.
            return await WebPostRequestHelper.GetResponseAsync<RequestCacheSnapShot, ResponseGetAndWriteSnapShotCache>(uriGetAndWriteSnapShotCacheAsync, request, keys.GetAndWriteSnapShotCache, sendRequest);
        }
        #endregion
    }
}
