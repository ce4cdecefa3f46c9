/*
 * Turns each operation of a remote service into an HTTP POST to a fixed path under one server
 * address, and returns the typed response. The constructor checks its dependencies and builds
 * every absolute endpoint Uri once. It then stores the key set and two request senders in readonly
 * fields, and nothing changes them after construction. Each public method hands its Uri, the
 * caller's request, one member of KeysGardelia and one of the two senders to
 * WebPostRequestHelper.GetResponseAsync, then awaits the result. Modeling and UnionConcepts go
 * through the no-retry sender. Every other method goes through the ordinary sender.
 */
using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Responses.Gardelia;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Implements IGardeliaAsync through pure delegation: no method reads or writes shared mutable
    /// state, so calls need no particular order once the instance exists.
    /// </summary>
    internal sealed class GardeliaAsync : IGardeliaAsync
    {
        /// <summary>
        /// Supplies the per-operation key passed with each request. Most methods use the member
        /// named after them, but GetSemanticBigId reuses the GetSemantic member, so changing that
        /// key affects both calls.
        /// </summary>
        private readonly KeysGardelia keys;

        // USL Methods
        private readonly Uri uriModelingAsync;
        /// <summary>
        /// Every path constant is relative and has no leading slash. The constructor appends it
        /// straight onto the text of the base Uri, so the final address depends on how that base
        /// ends.
        /// </summary>
        private const string urnModelingAsync = @"api/v2/GARDELIAAsync/Modeling";

        // Gardelia Methods
        private readonly Uri uriUnionConceptsAsync;
        private const string urnUnionConceptsAsync = @"api/v2/GARDELIAAsync/UnionConcepts";

        private readonly Uri uriGetSemanticAsync;
        private const string urnGetSemanticAsync = @"api/v2/GARDELIAAsync/GetSemantic";

        private readonly Uri uriGetSemanticBigIdAsync;
        /// <summary>
        /// Backs the obsolete GetSemanticBigId method. The same base and prefix rules apply as for
        /// every other path.
        /// </summary>
        private const string urnGetSemanticBigIdAsync = @"api/v2/GARDELIAAsync/GetSemanticBigId";

        private readonly Uri uriGetSemanticListAsync;
        private const string urnGetSemanticListAsync = @"api/v2/GARDELIAAsync/GetSemanticList";

        private readonly Uri uriGetGraphsBetweenAsync;
        private const string urnGetGraphsBetweenAsync = @"api/v2/GARDELIAAsync/GetGraphsBetween";

        private readonly Uri uriGetCodeAsync;
        private const string urnGetCodeAsync = @"api/v2/GARDELIAAsync/GetCode";

        private readonly Uri uriGetIdByCodeAsync;
        private const string urnGetIdByCodeAsync = @"api/v2/GARDELIAAsync/GetIdByCode";

        private readonly Uri uriGetNameAsync;
        private const string urnGetNameAsync = @"api/v2/GARDELIAAsync/GetName";

        private readonly Uri uriGetNameDBAsync;
        private const string urnGetNameDBAsync = @"api/v2/GARDELIAAsync/GetNameDB";

        private readonly Uri uriGetNameDBWithILibIdAsync;
        private const string urnGetNameDBWithILibIdAsync = @"api/v2/GARDELIAAsync/GetNameDBWithILibId";

        private readonly Uri uriGetNameDetailsAsync;
        private const string urnGetNameDetailsAsync = @"api/v2/GARDELIAAsync/GetNameDetails";

        private readonly Uri uriGetNameDetailsDBAsync;
        private const string urnGetNameDetailsDBAsync = @"api/v2/GARDELIAAsync/GetNameDetailsDB";

        private readonly Uri uriGetNameDetailsDBWithILibIdAsync;
        private const string urnGetNameDetailsDBWithILibIdAsync = @"api/v2/GARDELIAAsync/GetNameDetailsDBWithILibId";

        private readonly Uri uriGetDescriptionsDBAsync;
        private const string urnGetDescriptionsDBAsync = @"api/v2/GARDELIAAsync/GetDescriptionsDB";

        private readonly Uri uriGetVarcharDBAsync;
        private const string urnGetVarcharDBAsync = @"api/v2/GARDELIAAsync/GetVarcharDB";

        private readonly Uri uriGetVarcharWhereAsync;
        private const string urnGetVarcharWhereAsync = @"api/v2/GARDELIAAsync/GetVarcharWhere";

        private readonly Uri uriGetValueAsync;
        private const string urnGetValueAsync = @"api/v2/GARDELIAAsync/GetValue";

        private readonly Uri uriGetFilesAsync;
        private const string urnGetFilesAsync = @"api/v2/GARDELIAAsync/GetFiles";

        private readonly Uri uriGetBooleanAsync;
        private const string urnGetBooleanAsync = @"api/v2/GARDELIAAsync/GetBoolean";

        private readonly Uri uriGetDateAsync;
        private const string urnGetDateAsync = @"api/v2/GARDELIAAsync/GetDate";

        private readonly Uri uriGetDoubleAsync;
        private const string urnGetDoubleAsync = @"api/v2/GARDELIAAsync/GetDouble";

        private readonly Uri uriGetDoubleWhereAsync;
        private const string urnGetDoubleWhereAsync = @"api/v2/GARDELIAAsync/GetDoubleWhere";

        private readonly Uri uriGetBelListAsync;
        private const string urnGetBelListAsync = @"api/v2/GARDELIAAsync/GetBelList";

        private readonly Uri uriGetBelWhereAsync;
        private const string urnGetBelWhereAsync = @"api/v2/GARDELIAAsync/GetBelWhere";

        /// <summary>
        /// The default sender, used by every read-style method from GetSemantic through
        /// GetBelWhere.
        /// </summary>
        private readonly SendRequest sendRequest;
        /// <summary>
        /// The sender used only by Modeling and UnionConcepts, so those two calls get different
        /// retry handling from the rest.
        /// </summary>
        private readonly SendRequest sendRequestNoRetry;

        /// <summary>
        /// Rejects null senders or keys before any Uri is built. serverUrl is not checked here and
        /// is left to UriHelper.GetUri to handle.
        /// </summary>
        internal GardeliaAsync(KeysGardelia keys,
            string serverUrl,
            SendRequest sendRequest,
            SendRequest sendRequestNoRetry)
        {
            // The checks run in the order sendRequest, sendRequestNoRetry, keys. If several are
            // null, the exception names the first one in that order.
            if (sendRequest == null)
            {
                throw new ArgumentNullException(nameof(sendRequest));
            }

            if (sendRequestNoRetry == null)
            {
                throw new ArgumentNullException(nameof(sendRequestNoRetry));
            }

            if (keys == null)
            {
                throw new ArgumentNullException(nameof(keys));
            }

            var uri = UriHelper.GetUri(serverUrl);

            // Each endpoint is resolved here rather than per call, so a malformed address fails at
            // construction. Adding an operation needs a path constant, a Uri field, a line in this
            // block and a method that passes the new field.
            uriModelingAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnModelingAsync));
            uriUnionConceptsAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnUnionConceptsAsync));
            uriGetSemanticAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetSemanticAsync));
            uriGetSemanticBigIdAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetSemanticBigIdAsync));
            uriGetSemanticListAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetSemanticListAsync));
            uriGetGraphsBetweenAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetGraphsBetweenAsync));
            uriGetCodeAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetCodeAsync));
            uriGetIdByCodeAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetIdByCodeAsync));
            uriGetNameAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameAsync));
            uriGetNameDBAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameDBAsync));
            uriGetNameDBWithILibIdAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameDBWithILibIdAsync));
            uriGetNameDetailsAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameDetailsAsync));
            uriGetNameDetailsDBAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameDetailsDBAsync));
            uriGetNameDetailsDBWithILibIdAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetNameDetailsDBWithILibIdAsync));
            uriGetDescriptionsDBAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetDescriptionsDBAsync));
            uriGetVarcharDBAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetVarcharDBAsync));
            uriGetVarcharWhereAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetVarcharWhereAsync));
            uriGetValueAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetValueAsync));
            uriGetFilesAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetFilesAsync));
            uriGetBooleanAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetBooleanAsync));
            uriGetDateAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetDateAsync));
            uriGetDoubleAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetDoubleAsync));
            uriGetDoubleWhereAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetDoubleWhereAsync));
            uriGetBelListAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetBelListAsync));
            uriGetBelWhereAsync = UriHelper.GetUri(string.Format("{0}{1}", uri, urnGetBelWhereAsync));

            // Stored only after every Uri has been built, so these fields are set only once all
            // earlier steps have succeeded.
            this.keys = keys;
            this.sendRequest = sendRequest;
            this.sendRequestNoRetry = sendRequestNoRetry;
        }

        /// <summary>
        /// Convenience overload that uses a default KeysGardelia, so only the address and the two
        /// senders need to be supplied.
        /// </summary>
        internal GardeliaAsync(string serverUrl,
            SendRequest sendRequest,
            SendRequest sendRequestNoRetry) : this(new KeysGardelia(), serverUrl, sendRequest, sendRequestNoRetry)
        {
        }

        #region USL Methods

        /// <summary>
        /// Uses sendRequestNoRetry, like UnionConcepts. Any exception from the helper surfaces when
        /// the returned task is awaited, because the expression-bodied method awaits it.
        /// </summary>
        public async Task<ResponseModeling> Modeling(RequestModeling request)
            => await WebPostRequestHelper.GetResponseAsync<RequestModeling, ResponseModeling>(uriModelingAsync, request, keys.Modeling, sendRequestNoRetry);
        #endregion

        #region Gardelia Methods

        /// <summary>
        /// The second of the two operations sent without the retrying sender. Moving it to
        /// sendRequest would change how failures of this call are handled.
        /// </summary>
        public async Task<ResponseUnionConcepts> UnionConcepts(RequestUnionConcepts request)
            => await WebPostRequestHelper.GetResponseAsync<RequestUnionConcepts, ResponseUnionConcepts>(uriUnionConceptsAsync, request, keys.UnionConcepts, sendRequestNoRetry);

        /// <summary>
        /// The first of the methods that use the ordinary sender. The request type, response type,
        /// Uri and key are each specific to GetSemantic.
        /// </summary>
        public async Task<ResponseGetSemantic> GetSemantic(RequestGetSemantic request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetSemantic, ResponseGetSemantic>(uriGetSemanticAsync, request, keys.GetSemantic, sendRequest);

        /// <summary>
        /// The attribute's message says the method is obsolete and will be removed, and points
        /// callers to GetSemantic. Callers get a compiler warning, but the method still posts to
        /// its own GetSemanticBigId path, with the GetSemantic key.
        /// </summary>
        [Obsolete("Метод устарел и будет удален в будущих релизах. Вместо него используйте метод GetSemantic")]
        public async Task<ResponseGetSemanticBigId> GetSemanticBigId(RequestGetSemanticBigId request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetSemanticBigId, ResponseGetSemanticBigId>(uriGetSemanticBigIdAsync, request, keys.GetSemantic, sendRequest);

        public async Task<ResponseGetSemanticList> GetSemanticList(RequestGetSemanticList request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetSemanticList, ResponseGetSemanticList>(uriGetSemanticListAsync, request, keys.GetSemanticList, sendRequest);

        /// <summary>
        /// Posts to the GetGraphsBetween path with its own request type, but deserialises into
        /// ResponseGetSemantic. Changing that response type would also change the contract
        /// GetSemantic returns.
        /// </summary>
        public async Task<ResponseGetSemantic> GetGraphsBetween(RequestGetGraphsBetween request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetGraphsBetween, ResponseGetSemantic>(uriGetGraphsBetweenAsync, request, keys.GetGraphsBetween, sendRequest);

        /// <summary>
        /// One of the many methods taking RequestKeyLibIds. These differ only in endpoint Uri, key
        /// member and response type, so the same request object can be sent to several of them.
        /// </summary>
        public async Task<ResponseGetCode> GetCode(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetCode>(uriGetCodeAsync, request, keys.GetCode, sendRequest);

        /// <summary>
        /// Has its own request type rather than RequestKeyLibIds. The GetIdByCode Uri and key are
        /// paired with it.
        /// </summary>
        public async Task<ResponseGetIdByCode> GetIdByCode(RequestGetIdByCode request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetIdByCode, ResponseGetIdByCode>(uriGetIdByCodeAsync, request, keys.GetIdByCode, sendRequest);

        public async Task<ResponseGetName> GetName(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetName>(uriGetNameAsync, request, keys.GetName, sendRequest);

        /// <summary>
        /// The DB variants post to their own paths with their own keys. The request shape is the
        /// same RequestKeyLibIds used by GetName.
        /// </summary>
        public async Task<ResponseGetNameDB> GetNameDB(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetNameDB>(uriGetNameDBAsync, request, keys.GetNameDB, sendRequest);

        /// <summary>
        /// Uses the GetNameDBWithILibId key and Uri. The request is still RequestKeyLibIds; only
        /// the response type marks the difference.
        /// </summary>
        public async Task<ResponseGetNameDBWithILibId> GetNameDBWithILibId(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetNameDBWithILibId>(uriGetNameDBWithILibIdAsync, request, keys.GetNameDBWithILibId, sendRequest);

        public async Task<ResponseGetNameDetails> GetNameDetails(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetNameDetails>(uriGetNameDetailsAsync, request, keys.GetNameDetails, sendRequest);

        public async Task<ResponseGetNameDetailsDB> GetNameDetailsDB(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetNameDetailsDB>(uriGetNameDetailsDBAsync, request, keys.GetNameDetailsDB, sendRequest);

        /// <summary>
        /// Follows the same pattern: RequestKeyLibIds in, a response type named after the operation
        /// out, through the retrying sender.
        /// </summary>
        public async Task<ResponseGetNameDetailsDBWithILibId> GetNameDetailsDBWithILibId(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetNameDetailsDBWithILibId>(uriGetNameDetailsDBWithILibIdAsync, request, keys.GetNameDetailsDBWithILibId, sendRequest);

        public async Task<ResponseGetDescriptionsDB> GetDescriptionsDB(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetDescriptionsDB>(uriGetDescriptionsDBAsync, request, keys.GetDescriptionsDB, sendRequest);

        public async Task<ResponseGetVarcharDB> GetVarcharDB(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetVarcharDB>(uriGetVarcharDBAsync, request, keys.GetVarcharDB, sendRequest);

        /// <summary>
        /// A Where variant with its own request type, RequestGetVarcharWhere, unlike GetVarcharDB
        /// above, which takes RequestKeyLibIds.
        /// </summary>
        public async Task<ResponseGetVarcharWhere> GetVarcharWhere(RequestGetVarcharWhere request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetVarcharWhere, ResponseGetVarcharWhere>(uriGetVarcharWhereAsync, request, keys.GetVarcharWhere, sendRequest);

        /// <summary>
        /// One of several typed value lookups (value, files, boolean, date, double). Each posts the
        /// same RequestKeyLibIds shape to a separate endpoint with a separate key.
        /// </summary>
        public async Task<ResponseGetValue> GetValue(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetValue>(uriGetValueAsync, request, keys.GetValue, sendRequest);

        public async Task<ResponseGetFiles> GetFiles(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetFiles>(uriGetFilesAsync, request, keys.GetFiles, sendRequest);

        public async Task<ResponseGetBoolean> GetBoolean(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetBoolean>(uriGetBooleanAsync, request, keys.GetBoolean, sendRequest);

        public async Task<ResponseGetDate> GetDate(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetDate>(uriGetDateAsync, request, keys.GetDate, sendRequest);

        public async Task<ResponseGetDouble> GetDouble(RequestKeyLibIds request)
            => await WebPostRequestHelper.GetResponseAsync<RequestKeyLibIds, ResponseGetDouble>(uriGetDoubleAsync, request, keys.GetDouble, sendRequest);

        /// <summary>
        /// Like GetVarcharWhere, the Where form takes its own request type, while GetDouble above
        /// takes RequestKeyLibIds.
        /// </summary>
        public async Task<ResponseGetDoubleWhere> GetDoubleWhere(RequestGetDoubleWhere request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetDoubleWhere, ResponseGetDoubleWhere>(uriGetDoubleWhereAsync, request, keys.GetDoubleWhere, sendRequest);

        /// <summary>
        /// Has its own list request type, posted through the ordinary sender under the GetBelList
        /// key.
        /// </summary>
        public async Task<ResponseGetBelList> GetBelList(RequestGetBelList request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetBelList, ResponseGetBelList>(uriGetBelListAsync, request, keys.GetBelList, sendRequest);

        /// <summary>
        /// The last endpoint, paired with uriGetBelWhereAsync and keys.GetBelWhere. Its request and
        /// response types are both specific to GetBelWhere.
        /// </summary>
        public async Task<ResponseGetBelWhere> GetBelWhere(RequestGetBelWhere request)
            => await WebPostRequestHelper.GetResponseAsync<RequestGetBelWhere, ResponseGetBelWhere>(uriGetBelWhereAsync, request, keys.GetBelWhere, sendRequest);
        #endregion
    }
}
