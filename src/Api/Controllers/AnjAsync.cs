using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Responses.Anj;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Асинхронный API контроллер, отвечающий за методы поиска объектов
    /// и связей сущностей между ними.
    /// </summary>
    internal sealed class AnjAsync : IAnjAsync
    {
        /// <summary>
        /// Keys are held by reference and read on every call, so later changes to the same KeysAnj
        /// instance take effect here.
        /// </summary>
        private readonly KeysAnj keys;

        private readonly Uri uriSearchConceptAsync;
        private readonly Uri uriSearchConceptListAsync;
        private readonly SendRequest sendRequest;

        /// <summary>
        /// Название api-метода для поиска объекта по его представлению
        /// или связи/атрибуту.
        /// </summary>
        private const string urnSearchConceptAsync = @"api/v2/ANJAsync/SearchConcept";

        /// <summary>
        /// Название api-метода для поиска объекта по совокупности его
        /// представлений.
        /// </summary>
        private const string urnSearchConceptListAsync = @"api/v2/ANJAsync/SearchConceptList";
    
        /// <summary>
        /// Validates sendRequest and keys first, so a null argument throws ArgumentNullException at
        /// construction rather than at the first request.
        /// </summary>
        internal AnjAsync(
            KeysAnj keys,
            string serverUrl,
            SendRequest sendRequest)
        {
            if (sendRequest is null)
            {
                throw new ArgumentNullException(nameof(sendRequest));
            }
            if (keys is null)
            {
                throw new ArgumentNullException(nameof(keys));
            }

            // URIs are formed by appending the relative path to the server's AbsoluteUri, so
            // serverUrl needs a trailing slash. These point to the ANJAsync routes, not the ANJ
            // ones used by the blocking controller.
            var serverUri = UriHelper.GetUri(serverUrl);
            uriSearchConceptAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnSearchConceptAsync);
            uriSearchConceptListAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnSearchConceptListAsync);

            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// Falls back to a new KeysAnj, whose keys are all empty strings.
        /// </summary>
        internal AnjAsync(string serverUrl, SendRequest sendRequest)
            : this(new KeysAnj(), serverUrl, sendRequest)
        { }

        /// <summary>
        /// Позволяет найти объект по его представлению или связи/атрибуту.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Название объекта и количество статей.</param>
        /// <returns>Найденный объект ни в виде графа, ни в каком-либо виде.
        /// </returns>
        public async Task<ResponseSearchConcept> SearchConcept(
            RequestSearchConcept request)
        {
            // The request is awaited so the caller gets the deserialized response; the key is
            // taken from keys.SearchConcept at the moment of the call.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestSearchConcept, ResponseSearchConcept>(
                    uriSearchConceptAsync,
                    request,
                    keys.SearchConcept,
                    sendRequest);
        }

        /// <summary>
        /// Позволяет найти объект по его совокупности представлений.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Совокупность представлений объекта
        /// и количество статей.</param>
        /// <returns>Найденный объект ни в виде графа, ни в каком-либо виде.
        /// </returns>
        public async Task<ResponseSearchConceptList> SearchConceptList(
            RequestSearchConceptList request)
        {
            return await WebPostRequestHelper
                .GetResponseAsync<RequestSearchConceptList, ResponseSearchConceptList>(
                    uriSearchConceptListAsync,
                    request,
                    keys.SearchConceptList,
                    sendRequest);
        }
    }
}
