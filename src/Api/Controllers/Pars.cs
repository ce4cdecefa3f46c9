/*
 * Exposes four parsing and meaning-object operations of a remote API as synchronous, typed calls.
 * The constructor builds the endpoint URIs once from the server URL. Each method passes its URI,
 * its request, the matching key from KeysPars and the shared sender to
 * WebPostRequestHelper.GetResponse, naming both the request type and the response type so the
 * helper returns the specific response model. Unlike the invitation wrappers, none of these calls
 * returns a plain Alert.
 */
using System;

using EvviVel.Interfaces.Controllers;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Models.Api.Requests.Pars;
using EvviVel.Models.Api.Responses.Pars;


namespace EvviVel.Api.Controllers
{
    internal sealed class Pars: IPars
    {
        /// <summary>
        /// One key set covers all four operations; each method reads only its own property from it.
        /// </summary>
        private readonly KeysPars keys;
        private readonly Uri uriParsingConcept;
        private readonly Uri uriParsingConceptDS;
        private readonly Uri uriMeaningObjectsInfo;
        private readonly Uri uriMeaningObjects;
        private readonly SendRequest sendRequest;

        #region Url

        const string urnParsingConcept = "api/v2/Pars/ParsingConcept";
        const string urnParsingConceptDS = "api/v2/Pars/ParsingConceptDS";
        const string urnMeaningObjectsInfo = "api/v2/Pars/MeaningObjectsInfo";
        const string urnMeaningObjects = "api/v2/Pars/MeaningObjects";

        #endregion Url
    
        #region ctors

        internal Pars(KeysPars keys, string serverUrl, SendRequest sendRequest)
        {
            // Validation comes before URI construction, so a null argument aborts the constructor
            // before any field is set.
            if (sendRequest == null) throw new ArgumentNullException(nameof(sendRequest));
            if (keys == null) throw new ArgumentNullException(nameof(keys));

            Uri uriServer = UriHelper.GetUri(serverUrl);

            // Each path is appended to AbsoluteUri without a separating slash, so the server URI
            // must end in a slash. A host-only address does, yielding that address followed by
            // api/v2/Pars/ParsingConcept.
            uriParsingConcept = UriHelper.GetUri(uriServer.AbsoluteUri + urnParsingConcept);
            uriParsingConceptDS = UriHelper.GetUri(uriServer.AbsoluteUri + urnParsingConceptDS);
            uriMeaningObjectsInfo = UriHelper.GetUri(uriServer.AbsoluteUri + urnMeaningObjectsInfo);
            uriMeaningObjects = UriHelper.GetUri(uriServer.AbsoluteUri + urnMeaningObjects);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }
    
        /// <summary>
        /// Overload that fills in a new default KeysPars.
        /// </summary>
        internal Pars(string serverUrl, SendRequest sendRequest) : this(new KeysPars(), serverUrl, sendRequest) { }

        #endregion ctors

        #region public
    
        public ResponseParsingConcept ParsingConcept(RequestParsingConcept request)
        {
            // The explicit type arguments pair each request model with its response model.
            // Changing one without the other changes what the helper is asked to return.
            return WebPostRequestHelper.GetResponse<RequestParsingConcept, ResponseParsingConcept>(uriParsingConcept, request, keys.ParsingConcept, sendRequest);
        }

        
        public ResponseParsingConceptDS ParsingConceptDS(RequestParsingConceptDS request)
        {
            // The DS variant has its own URI, key property and response type; all three must stay
            // matched to this method.
            return WebPostRequestHelper.GetResponse<RequestParsingConceptDS, ResponseParsingConceptDS>(uriParsingConceptDS, request, keys.ParsingConceptDS, sendRequest);
        }
    
        public ResponseMeaningObjects MeaningObjects(RequestMeaningObjects request)
        {
            return WebPostRequestHelper.GetResponse<RequestMeaningObjects, ResponseMeaningObjects>(uriMeaningObjects, request, keys.MeaningObjects, sendRequest);
        }
    
        public ResponseMeaningObjectsInfo MeaningObjectsInfo(RequestMeaningObjectsInfo request)
        {
            return WebPostRequestHelper.GetResponse<RequestMeaningObjectsInfo, ResponseMeaningObjectsInfo>(uriMeaningObjectsInfo, request, keys.MeaningObjectsInfo, sendRequest);
        }
    
        #endregion public
    }
}
