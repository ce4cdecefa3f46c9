using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Anj;
using EvviVel.Models.Api.Responses.Anj;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Синхронный API контроллер, отвечающий за методы поиска объектов
    /// и связей сущностей между ними.
    /// </summary>
    internal sealed class Anj : IAnj
    {
        /// <summary>
        /// Per-endpoint access keys; each call passes the matching key from this object, so
        /// replacing it after construction is not possible and a caller's later edits to the same
        /// instance are seen here.
        /// </summary>
        private readonly KeysAnj keys;

        private readonly Uri uriSearchConcept;
        private readonly Uri uriSearchConceptList;
        private readonly SendRequest sendRequest;

        /// <summary>
        /// Название api-метода для поиска объекта по его представлению
        /// или связи/атрибуту.
        /// </summary>
        private const string urnSearchConcept = @"api/v2/ANJ/SearchConcept";

        /// <summary>
        /// Название api-метода для поиска объекта по совокупности его
        /// представлений.
        /// </summary>
        private const string urnSearchConceptList = @"api/v2/ANJ/SearchConceptList";
    
        /// <summary>
        /// sendRequest and keys are checked before any URI is built, so a null argument fails with
        /// ArgumentNullException rather than at the first call.
        /// </summary>
        internal Anj(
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

            var serverUri = UriHelper.GetUri(serverUrl);
            uriSearchConcept = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnSearchConcept);
            uriSearchConceptList = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnSearchConceptList);

            // Fields are assigned after the URIs are built, so a bad serverUrl throws from
            // UriHelper before the instance holds any state.
            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// Uses a fresh KeysAnj, so every key is an empty string until configured elsewhere.
        /// </summary>
        internal Anj(string serverUrl, SendRequest sendRequest)
            : this(new KeysAnj(), serverUrl, sendRequest)
        { }

        /// <summary>
        /// Позволяет найти объект по его представлению или связи/атрибуту.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Название объекта и количество статей.</param>
        /// <returns>Найденный объект ни в виде графа, ни в каком-либо виде.</returns>
        public ResponseSearchConcept SearchConcept(RequestSearchConcept request)
        {
            // Blocking call; the key sent with the request is read from keys at call time, not at
            // construction.
            return WebPostRequestHelper
                .GetResponse<RequestSearchConcept, ResponseSearchConcept>(
                    uriSearchConcept,
                    request,
                    keys.SearchConcept,
                    sendRequest);
        }

        /// <summary>
        /// Позволяет найти объект по его совокупности представлений.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Совокупность представлений объекта
        /// и количество статей.</param>
        /// <returns>Найденный объект ни в виде графа, ни в каком-либо виде.
        /// </returns>
        public ResponseSearchConceptList SearchConceptList(
            RequestSearchConceptList request)
        {
            return WebPostRequestHelper
                .GetResponse<RequestSearchConceptList, ResponseSearchConceptList>(
                    uriSearchConceptList,
                    request,
                    keys.SearchConceptList,
                    sendRequest);
        }
    }
}
