/*
 * Wraps four synchronous integration calls, each posted to its own path under api/v2/Integration.
 * The constructor builds all four endpoint Uris from the server URL and stores the keys object and
 * two send delegates. Three methods return typed responses through
 * WebPostRequestHelper.GetResponse. GetAndWriteConfig instead uses GetResponseAlert, which takes
 * only the request type and returns an Alert. ReadAndSetSnapShotCache is the only method that
 * passes sendRequestNoRetry; the other three pass sendRequest.
 */
using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Integration;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.Integration;

namespace EvviVel.Api.Controllers
{
    internal sealed class Integration : IIntegration
    {
        #region "private constants"
        private const string urnGetLibsKeysByLPU = "api/v2/Integration/GetLibsKeysByLPU";
        private const string urnGetAndWriteConfig = "api/v2/Integration/GetAndWriteConfig";
        private const string urnReadAndSetSnapShotCache = "api/v2/Integration/ReadAndSetSnapShotCache";
        private const string urnGetAndWriteSnapShotCache = "api/v2/Integration/GetAndWriteSnapShotCache";
        #endregion

        #region "readonly"
        private readonly KeysIntegration keys;
        private readonly Uri uriGetLibsKeysByLPU,
                            uriGetAndWriteConfig,
                            uriReadAndSetSnapShotCache,
                            uriGetAndWriteSnapShotCache;

        /// <summary>
        /// Both delegates share a type. The per-method choice below is what routes
        /// ReadAndSetSnapShotCache differently from the rest.
        /// </summary>
        private readonly SendRequest sendRequest,
                                     sendRequestNoRetry;
        #endregion

        #region "constructors"
        internal Integration(KeysIntegration keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
        {
            // The arguments are checked in the order sendRequest, sendRequestNoRetry, keys, so
            // only the first null in that order is named. serverUrl goes unchecked to
            // UriHelper.GetUri.
            if (sendRequest == null)
                throw new ArgumentNullException(nameof(sendRequest));

            if (sendRequestNoRetry == null)
                throw new ArgumentNullException(nameof(sendRequestNoRetry));

            if (keys == null)
                throw new ArgumentNullException(nameof(keys));

            var uriServer = UriHelper.GetUri(serverUrl);

            // Each Uri is the server's AbsoluteUri with the relative path appended. For a bare
            // host this gives the host followed by /api/v2/Integration/GetLibsKeysByLPU.
            uriGetLibsKeysByLPU = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetLibsKeysByLPU);
            uriGetAndWriteConfig = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetAndWriteConfig);
            uriReadAndSetSnapShotCache = UriHelper.GetUri(uriServer.AbsoluteUri + urnReadAndSetSnapShotCache);
            uriGetAndWriteSnapShotCache = UriHelper.GetUri(uriServer.AbsoluteUri + urnGetAndWriteSnapShotCache);

            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// This overload supplies a new KeysIntegration for each instance.
        /// </summary>
        internal Integration(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry) :
            this(new KeysIntegration(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }
        #endregion

        #region "public interface methods"
        public ResponseGetLibsKeys GetLibsKeysByLPU(RequestGetLibsKeys request)
        {
            return WebPostRequestHelper.GetResponse<RequestGetLibsKeys, ResponseGetLibsKeys>(uriGetLibsKeysByLPU, request, keys.GetLibsKeysByLPU, sendRequest);
        }
        public Alert GetAndWriteConfig(RequestGetAndWriteConfig request)
        {
            // The call uses GetResponseAlert with a single type argument, so the caller receives
            // an Alert rather than a dedicated response type.
            return WebPostRequestHelper.GetResponseAlert<RequestGetAndWriteConfig>(uriGetAndWriteConfig, request, keys.GetAndWriteConfig, sendRequest);
        }
        public ResponseReadAndSetSnapShotCache ReadAndSetSnapShotCache(RequestCacheSnapShot request)
        {
            // ReadAndSetSnapShotCache and GetAndWriteSnapShotCache take the same
            // RequestCacheSnapShot type. They differ in path, key, response type and delegate, and
            // this one uses sendRequestNoRetry.
            return WebPostRequestHelper.GetResponse<RequestCacheSnapShot, ResponseReadAndSetSnapShotCache>(uriReadAndSetSnapShotCache, request, keys.ReadAndSetSnapShotCache, sendRequestNoRetry);
        }
        public ResponseGetAndWriteSnapShotCache GetAndWriteSnapShotCache(RequestCacheSnapShot request)
        {
            // This call reuses RequestCacheSnapShot but goes through sendRequest.
            return WebPostRequestHelper.GetResponse<RequestCacheSnapShot, ResponseGetAndWriteSnapShotCache>(uriGetAndWriteSnapShotCache, request, keys.GetAndWriteSnapShotCache, sendRequest);
        }
        #endregion
    }
}
