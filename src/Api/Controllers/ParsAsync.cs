/*
 * Asynchronous form of the parsing wrapper, sending the same four operations to routes under
 * api/v2/ParsAsync. The constructor checks the sender and key set, derives the four endpoint URIs
 * from one server URL, and stores them with the keys and sender. Each method awaits
 * WebPostRequestHelper.GetResponseAsync, typed with its request and response models, passing its
 * own URI, request, matching key and the shared sender. All state is readonly, so concurrent calls
 * on one instance share nothing mutable.
 */
using System;
using System.Threading.Tasks;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Pars;
using EvviVel.Models.Api.Responses.Pars;


namespace EvviVel.Api.Controllers
{
    internal sealed class ParsAsync: IParsAsync
    {
        private readonly KeysPars keys;
        private readonly Uri uriParsingConceptAsync;
        private readonly Uri uriParsingConceptDSAsync;
        private readonly Uri uriMeaningObjectsAsync;
        private readonly Uri uriMeaningObjectsInfoAsync;
        private readonly SendRequest sendRequest;

        #region Url

        /// <summary>
        /// These paths use the ParsAsync segment, so they address different server actions than the
        /// same-named paths in the synchronous class.
        /// </summary>
        const string urnParsingConceptAsync = "api/v2/ParsAsync/ParsingConcept";
        const string urnParsingConceptDSAsync = "api/v2/ParsAsync/ParsingConceptDS";
        const string urnMeaningObjectsInfoAsync = "api/v2/ParsAsync/MeaningObjectsInfo";
        const string urnMeaningObjectsAsync = "api/v2/ParsAsync/MeaningObjects";

        #endregion Url

        #region ctors

        internal ParsAsync(KeysPars keys, string serverUrl, SendRequest sendRequest)
        {
            // Null checks run before anything else, so a bad argument never reaches URI parsing.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // The relative path is concatenated directly onto AbsoluteUri, which for a host-only
            // server address already ends in a slash, giving that address followed by
            // api/v2/ParsAsync/ParsingConcept.
            uriParsingConceptAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnParsingConceptAsync);
            uriParsingConceptDSAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnParsingConceptDSAsync);
            uriMeaningObjectsInfoAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnMeaningObjectsInfoAsync);
            uriMeaningObjectsAsync = UriHelper.GetUri(uriServer.AbsoluteUri + urnMeaningObjectsAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Overload that supplies a new default KeysPars.
        /// </summary>
        internal ParsAsync(string serverUrl, SendRequest sendRequest) : this(new KeysPars(), serverUrl, sendRequest) { }
    
        #endregion ctors

        #region public

        /// <summary>
        /// Awaiting inside an async method wraps any exception from the helper, including one
        /// thrown before its first await, into the returned task.
        /// </summary>
        public async Task<ResponseParsingConcept> ParsingConcept(RequestParsingConcept request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestParsingConcept, ResponseParsingConcept>(uriParsingConceptAsync, request, keys.ParsingConcept, sendRequest);
        }

        public async Task<ResponseParsingConceptDS> ParsingConceptDS(RequestParsingConceptDS request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestParsingConceptDS, ResponseParsingConceptDS>(uriParsingConceptDSAsync, request, keys.ParsingConceptDS, sendRequest);
        }
    
        /// <summary>
        /// The methods appear in a different order than in the synchronous class. That is harmless
        /// as long as each one keeps its own URI, key and type pair together.
        /// </summary>
        public async Task<ResponseMeaningObjectsInfo> MeaningObjectsInfo(RequestMeaningObjectsInfo request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestMeaningObjectsInfo, ResponseMeaningObjectsInfo>(uriMeaningObjectsInfoAsync, request, keys.MeaningObjectsInfo, sendRequest);
        }
    
        public async Task<ResponseMeaningObjects> MeaningObjects(RequestMeaningObjects request)
        {
            return await WebPostRequestHelper.GetResponseAsync<RequestMeaningObjects, ResponseMeaningObjects>(uriMeaningObjectsAsync, request, keys.MeaningObjects, sendRequest);
        }

        #endregion public
    }
}
