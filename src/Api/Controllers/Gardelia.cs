/*
 * Builds a client for a set of server endpoints and gives it one method per endpoint. The
 * constructor checks its collaborators, resolves the server base address, and appends a fixed
 * relative path to form one absolute Uri per endpoint. Each public method passes four things to
 * WebPostRequestHelper.GetResponse: its endpoint's Uri, the caller's request, the matching key
 * property from the shared KeysGardelia instance, and one of two SendRequest delegates. Modeling
 * and UnionConcepts pass the no-retry delegate, and every other method passes the regular one. All
 * fields are readonly, so nothing changes after construction.
 */
using System;
using System.Net.Http;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Gardelia;
using EvviVel.Models.Api.Responses.Gardelia;

namespace EvviVel.Api.Controllers
{
	/// <summary>
	/// Client for the GARDELIA endpoints. Each method POSTs its request to one fixed address with that
	/// endpoint's access key from KeysGardelia, and returns the typed response. All addresses are fixed
	/// when the object is built.
	/// </summary>
	internal sealed class Gardelia : IGardelia
	{
		/// <summary>
		/// Holds one key per endpoint. Each method reads its own property at call time, so it sends
		/// whatever that property holds when it runs. The constructor without a keys parameter
		/// fills this with a new default KeysGardelia.
		/// </summary>
		private readonly KeysGardelia keys;

		/// <summary>
		/// Absolute endpoint addresses, each built once in the constructor from the base address
		/// plus the matching relative path below. Each method posts only to its own field.
		/// </summary>
		private readonly Uri uriModeling;
		private readonly Uri uriUnionConcepts;
		private readonly Uri uriGetSemantic;
		private readonly Uri uriGetSemanticBigId;
		private readonly Uri uriGetSemanticList;
		private readonly Uri uriGetGraphsBetween;
		private readonly Uri uriGetCode;
		private readonly Uri uriGetIdByCode;
		private readonly Uri uriGetName;
		private readonly Uri uriGetNameDB;
		private readonly Uri uriGetNameDBWithILibId;
		private readonly Uri uriGetNameDetails;
		private readonly Uri uriGetNameDetailsDB;
		private readonly Uri uriGetNameDetailsDBWithILibId;
		private readonly Uri uriGetDescriptionsDB;
		private readonly Uri uriGetVarcharDB;
		private readonly Uri uriGetVarcharWhere;
		private readonly Uri uriGetValue;
		private readonly Uri uriGetFiles;
		private readonly Uri uriGetBoolean;
		private readonly Uri uriGetDate;
		private readonly Uri uriGetDouble;
		private readonly Uri uriGetDoubleWhere;
		private readonly Uri uriGetBelList;
		private readonly Uri uriGetBelWhere;

		/// <summary>
		/// Sender passed by most methods. The constructor requires it to be non-null, and it is
		/// handed unchanged to WebPostRequestHelper.GetResponse.
		/// </summary>
		private readonly SendRequest sendRequest;
		/// <summary>
		/// Alternate sender, passed only by Modeling and UnionConcepts. Moving a method between the
		/// two senders changes only which delegate carries its request.
		/// </summary>
		private readonly SendRequest sendRequestNoRetry;

		/// <summary>
		/// Relative paths with no leading slash, joined to the base address by plain string
		/// concatenation in the constructor. Each one must stay paired with its Uri field and its
		/// method.
		/// </summary>
		private const string urnModeling = "api/v2/GARDELIA/Modeling";
		private const string urnUnionConcepts = "api/v2/GARDELIA/UnionConcepts";
		private const string urnGetSemantic = "api/v2/GARDELIA/GetSemantic";
		private const string urnGetSemanticBigId = "api/v2/GARDELIA/GetSemanticBigId";
		private const string urnGetSemanticList = "api/v2/GARDELIA/GetSemanticList";
		private const string urnGetGraphsBetween = "api/v2/GARDELIA/GetGraphsBetween";
		private const string urnGetCode = "api/v2/GARDELIA/GetCode";
		private const string urnGetIdByCode = "api/v2/GARDELIA/GetIdByCode";
		private const string urnGetName = "api/v2/GARDELIA/GetName";
		private const string urnGetNameDB = "api/v2/GARDELIA/GetNameDB";
		private const string urnGetNameDBWithILibId = "api/v2/GARDELIA/GetNameDBWithILibId";
		private const string urnGetNameDetails = "api/v2/GARDELIA/GetNameDetails";
		private const string urnGetNameDetailsDB = "api/v2/GARDELIA/GetNameDetailsDB";
		private const string urnGetNameDetailsDBWithILibId = "api/v2/GARDELIA/GetNameDetailsDBWithILibId";
		private const string urnGetDescriptionsDB = "api/v2/GARDELIA/GetDescriptionsDB";
		private const string urnGetVarcharDB = "api/v2/GARDELIA/GetVarcharDB";
		private const string urnGetVarcharWhere = "api/v2/GARDELIA/GetVarcharWhere";
		private const string urnGetValue = "api/v2/GARDELIA/GetValue";
		private const string urnGetFiles = "api/v2/GARDELIA/GetFiles";
		private const string urnGetBoolean = "api/v2/GARDELIA/GetBoolean";
		private const string urnGetDate = "api/v2/GARDELIA/GetDate";
		private const string urnGetDouble = "api/v2/GARDELIA/GetDouble";
		private const string urnGetDoubleWhere = "api/v2/GARDELIA/GetDoubleWhere";
		private const string urnGetBelList = "api/v2/GARDELIA/GetBelList";
		private const string urnGetBelWhere = "api/v2/GARDELIA/GetBelWhere";

		/// <summary>
		/// Инициализация класса с указанием уровней доступа к конечным точкам и адресом сервера.
		/// Используется для тестов
		/// </summary>
		/// <param name="keys"></param>
		/// <param name="serverUrl">Адрес сервера</param>
		/// <param name="sendRequest"></param>
		/// <param name="sendRequestNoRetry"></param>
		internal Gardelia(KeysGardelia keys, string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
		{
			// The three null checks run before any address is built. A missing collaborator
			// therefore fails here with an ArgumentNullException that names the parameter, instead
			// of failing on the first call. serverUrl is not checked here; any checking of it is
			// left to UriHelper.GetUri.
			if(sendRequest == null)
			{
				throw new ArgumentNullException(nameof(sendRequest));
			}

			if(sendRequestNoRetry == null)
			{
				throw new ArgumentNullException(nameof(sendRequestNoRetry));
			}

			if(keys == null)
			{
				throw new ArgumentNullException(nameof(keys));
			}

			var uri = UriHelper.GetUri(serverUrl);

			// Every line below repeats the same join. Adding an endpoint takes four matching
			// pieces kept in step: a const path, a readonly Uri field, a line here and a method.
			uriModeling = UriHelper.GetUri($"{uri}{urnModeling}");
			uriUnionConcepts = UriHelper.GetUri($"{uri}{urnUnionConcepts}");
			uriGetSemantic = UriHelper.GetUri($"{uri}{urnGetSemantic}");
			uriGetSemanticBigId = UriHelper.GetUri($"{uri}{urnGetSemanticBigId}");
			uriGetSemanticList = UriHelper.GetUri($"{uri}{urnGetSemanticList}");
			uriGetGraphsBetween = UriHelper.GetUri($"{uri}{urnGetGraphsBetween}");
			uriGetCode = UriHelper.GetUri($"{uri}{urnGetCode}");
			uriGetIdByCode = UriHelper.GetUri($"{uri}{urnGetIdByCode}");
			uriGetName = UriHelper.GetUri($"{uri}{urnGetName}");
			uriGetNameDB = UriHelper.GetUri($"{uri}{urnGetNameDB}");
			uriGetNameDBWithILibId = UriHelper.GetUri($"{uri}{urnGetNameDBWithILibId}");
			uriGetNameDetails = UriHelper.GetUri($"{uri}{urnGetNameDetails}");
			uriGetNameDetailsDB = UriHelper.GetUri($"{uri}{urnGetNameDetailsDB}");
			uriGetNameDetailsDBWithILibId = UriHelper.GetUri($"{uri}{urnGetNameDetailsDBWithILibId}");
			uriGetDescriptionsDB = UriHelper.GetUri($"{uri}{urnGetDescriptionsDB}");
			uriGetVarcharDB = UriHelper.GetUri($"{uri}{urnGetVarcharDB}");
			uriGetVarcharWhere = UriHelper.GetUri($"{uri}{urnGetVarcharWhere}");
			uriGetValue = UriHelper.GetUri($"{uri}{urnGetValue}");
			uriGetFiles = UriHelper.GetUri($"{uri}{urnGetFiles}");
			uriGetBoolean = UriHelper.GetUri($"{uri}{urnGetBoolean}");
			uriGetDate = UriHelper.GetUri($"{uri}{urnGetDate}");
			uriGetDouble = UriHelper.GetUri($"{uri}{urnGetDouble}");
			uriGetDoubleWhere = UriHelper.GetUri($"{uri}{urnGetDoubleWhere}");
			uriGetBelList = UriHelper.GetUri($"{uri}{urnGetBelList}");
			uriGetBelWhere = UriHelper.GetUri($"{uri}{urnGetBelWhere}");

			// These assignments come after all the addresses are built. An exception from any
			// UriHelper.GetUri call ends construction, so no instance reaches the caller.
			this.keys = keys;
			this.sendRequest = sendRequest;
			this.sendRequestNoRetry = sendRequestNoRetry;
		}

		/// <summary>
		/// Инициализация класса с указанием адреса сервера
		/// Используется для тестов
		/// </summary>
		/// <param name="serverUrl">Адрес сервера</param>
		/// <param name="sendRequest"></param>
		/// <param name="sendRequestNoRetry"></param>
		internal Gardelia(string serverUrl, SendRequest sendRequest, SendRequest sendRequestNoRetry)
			: this(new KeysGardelia(), serverUrl, sendRequest, sendRequestNoRetry)
		{
		}

		/// <inheritdoc />
		public ResponseModeling Modeling(RequestModeling request)
		{
			// Passes sendRequestNoRetry, unlike the retrieval methods below. The helper gets the
			// endpoint Uri, the request, keys.Modeling and the delegate, and its typed result is
			// returned as is.
			return WebPostRequestHelper.GetResponse<RequestModeling, ResponseModeling>(uriModeling,
				request, keys.Modeling, sendRequestNoRetry);
		}

		///<inheritdoc />
		public ResponseUnionConcepts UnionConcepts(RequestUnionConcepts request)
		{
			// Follows the same path as Modeling: the no-retry sender, its own key property and its
			// own response type.
			return WebPostRequestHelper.GetResponse<RequestUnionConcepts, ResponseUnionConcepts>(uriUnionConcepts, request, keys.UnionConcepts, sendRequestNoRetry);
		}

		///<inheritdoc />
		public ResponseGetSemantic GetSemantic(RequestGetSemantic request)
		{
			// The first method on the regular sender; from here to the end, every method passes
			// sendRequest.
			return WebPostRequestHelper.GetResponse<RequestGetSemantic, ResponseGetSemantic>(uriGetSemantic, request, keys.GetSemantic, sendRequest);
		}

		/// <summary>
		/// The attribute sits above the doc comment and uses error: false, so callers still compile
		/// and get only a warning.
		/// </summary>
		[Obsolete("Метод устарел и будет удален в будущих релизах. Вместо него используйте метод GetSemantic", error: false)]
		///<inheritdoc />
		public ResponseGetSemanticBigId GetSemanticBigId(RequestGetSemanticBigId request)
		{
			// Reuses keys.GetSemantic rather than a key of its own. Changing that property affects
			// both this method and GetSemantic.
			return WebPostRequestHelper.GetResponse<RequestGetSemanticBigId, ResponseGetSemanticBigId>(uriGetSemanticBigId,
				request, keys.GetSemantic, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetSemanticList GetSemanticList(RequestGetSemanticList request)
		{
			// Takes a list request and posts it to the GetSemanticList address with
			// keys.GetSemanticList.
			return WebPostRequestHelper.GetResponse<RequestGetSemanticList, ResponseGetSemanticList>(uriGetSemanticList,
				request, keys.GetSemanticList, sendRequest);
		}

		/// <inheritdoc />
		public ResponseGetSemantic GetGraphsBetween(RequestGetGraphsBetween request)
		{
		    // Returns ResponseGetSemantic, the same response type as GetSemantic. It still posts a
		    // different request type to a different address, with its own key.
		    return WebPostRequestHelper.GetResponse<RequestGetGraphsBetween, ResponseGetSemantic>(uriGetGraphsBetween, request, keys.GetGraphsBetween, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetCode GetCode(RequestKeyLibIds request)
		{
			// RequestKeyLibIds is shared by GetCode and most of the lookups below. For those
			// methods, only the target Uri, the key property and the response type differ.
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetCode>(uriGetCode,
				request, keys.GetCode, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetIdByCode GetIdByCode(RequestGetIdByCode request)
		{
			// Takes its own request type, unlike the RequestKeyLibIds lookups around it.
			return WebPostRequestHelper.GetResponse<RequestGetIdByCode, ResponseGetIdByCode>(uriGetIdByCode,
				request, keys.GetIdByCode, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetName GetName(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetName>(uriGetName,
				request, keys.GetName, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetNameDB GetNameDB(RequestKeyLibIds request)
		{
			// The DB and WithILibId variants post the same request type to separate addresses with
			// separate keys, and each returns its own response type.
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetNameDB>(uriGetNameDB,
				request, keys.GetNameDB, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetNameDBWithILibId GetNameDBWithILibId(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetNameDBWithILibId>(uriGetNameDBWithILibId,
				request, keys.GetNameDBWithILibId, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetNameDetails GetNameDetails(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetNameDetails>(uriGetNameDetails,
				request, keys.GetNameDetails, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetNameDetailsDB GetNameDetailsDB(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetNameDetailsDB>(uriGetNameDetailsDB,
				request, keys.GetNameDetailsDB, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetNameDetailsDBWithILibId GetNameDetailsDBWithILibId(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetNameDetailsDBWithILibId>(uriGetNameDetailsDBWithILibId,
				request, keys.GetNameDetailsDBWithILibId, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetDescriptionsDB GetDescriptionsDB(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetDescriptionsDB>(uriGetDescriptionsDB,
				request, keys.GetDescriptionsDB, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetVarcharDB GetVarcharDB(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetVarcharDB>(uriGetVarcharDB,
				request, keys.GetVarcharDB, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetVarcharWhere GetVarcharWhere(RequestGetVarcharWhere request)
		{
			// Takes a dedicated request type instead of RequestKeyLibIds, with its own address and
			// key.
			return WebPostRequestHelper.GetResponse<RequestGetVarcharWhere, ResponseGetVarcharWhere>(uriGetVarcharWhere,
				request, keys.GetVarcharWhere, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetValue GetValue(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetValue>(uriGetValue,
				request, keys.GetValue, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetFiles GetFiles(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetFiles>(uriGetFiles,
				request, keys.GetFiles, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetBoolean GetBoolean(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetBoolean>(uriGetBoolean,
				request, keys.GetBoolean, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetDate GetDate(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetDate>(uriGetDate,
				request, keys.GetDate, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetDouble GetDouble(RequestKeyLibIds request)
		{
			return WebPostRequestHelper.GetResponse<RequestKeyLibIds, ResponseGetDouble>(uriGetDouble,
				request, keys.GetDouble, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetDoubleWhere GetDoubleWhere(RequestGetDoubleWhere request)
		{
			// Like GetVarcharWhere, takes a dedicated request type rather than RequestKeyLibIds,
			// with its own address and key.
			return WebPostRequestHelper.GetResponse<RequestGetDoubleWhere, ResponseGetDoubleWhere>(uriGetDoubleWhere,
				request, keys.GetDoubleWhere, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetBelList GetBelList(RequestGetBelList request)
		{
			// GetBelList and GetBelWhere each take a dedicated request type rather than
			// RequestKeyLibIds.
			return WebPostRequestHelper.GetResponse<RequestGetBelList, ResponseGetBelList>(uriGetBelList,
				request, keys.GetBelList, sendRequest);
		}

		///<inheritdoc />
		public ResponseGetBelWhere GetBelWhere(RequestGetBelWhere request)
		{
			// Like every method here, it adds no checks of its own. What happens on a null request
			// or a failed send is left to WebPostRequestHelper.GetResponse and the sender.
			return WebPostRequestHelper.GetResponse<RequestGetBelWhere, ResponseGetBelWhere>(uriGetBelWhere,
				request, keys.GetBelWhere, sendRequest);
		}
	}
}
