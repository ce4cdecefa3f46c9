using System;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Requests.Billing;
using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Responses.Billing;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Синхронный API контроллер, отвечающий за обработку и схему работы
    /// с услугами Сервиса Управления Подписками из сервера.
    /// </summary>
    internal sealed class Billing : IBilling
    {
        /// <summary>
        /// Only About, GetUserServicesByAuthKey and GetFunctionsApplication pass a key from this
        /// object; the other methods call the helper overloads without a key.
        /// </summary>
        private readonly KeysBilling keys;

        /// <summary>
        /// All endpoint URIs are built once in the constructor and reused for every call.
        /// </summary>
        private readonly Uri uriAbout;
        private readonly Uri uriGetUserServicesByAuthKey;
        private readonly Uri uriCheckRights;
        private readonly Uri uriCheckRightsUserId;
        private readonly Uri uriCheckRightsTwoFactors;
        private readonly Uri uriCheckKeyAndRightsUserId;
        private readonly Uri uriGetFunctionsApplication;
        private readonly Uri uriCheckRightsAndGetFunc;
        private readonly Uri uriCheckRightsAndGetFuncUserId;
        private readonly SendRequest sendRequest;

        /// <summary>
        /// Название api-метода для получения информации о сервисе.
        /// </summary>
        private const string urnAbout = @"api/v2/Billing/About";

        /// <summary>
        /// Название api-метода для проверки потдержки ключа аутентификации
        /// со стороны сервера.
        /// </summary>
        private const string urnGetUserServicesByAuthKey = @"api/v2/Billing/GetUserServicesByAuthKey";

        /// <summary>
        /// Название api-метода для проверки подписки на сайт.
        /// </summary>
        private const string urnCheckRights = @"api/v2/Billing/CheckRights";

        /// <summary>
        /// Название api-метода для проверки подписки на сайт
        /// и получение идентификатора пользователя.
        /// </summary>
        private const string urnCheckRightsUserId = @"api/v2/Billing/CheckRightsUserId";

        /// <summary>
        /// Название api-метода для проверки привязки подписки
        /// к двухфакторной аутентификации.
        /// </summary>
        private const string urnCheckRightsTwoFactors = @"api/v2/Billing/CheckRightsTwoFactors";

        /// <summary>
        /// Название api-метода для проверки как самой подписки,
        /// так и её привязки к сайту.
        /// </summary>
        private const string urnCheckKeyAndRightsUserId = @"api/v2/Billing/CheckKeyAndRightsUserId";

        /// <summary>
        /// Название api-метода для получения информации об отдельной услуге.
        /// </summary>
        private const string urnGetFunctionsApplication = @"api/v2/Billing/GetFunctionsApplication";

        /// <summary>
        /// Название api-медота для проверки услуги и получения функциональной
        /// информации для неё.
        /// </summary>
        private const string urnCheckRightsAndGetFunc = @"api/v2/Billing/CheckRightsAndGetFunc";

        /// <summary>
        /// Название api-метода для проверки услуги и получения функциональной
        /// информации для неё, но с идентификатором пользователя.
        /// </summary>
        private const string urnCheckRightsAndGetFuncUserId = @"api/v2/Billing/CheckRightsAndGetFuncUserId";

        /// <summary>
        /// Null checks come before URI construction, so a missing sendRequest or keys fails fast
        /// with ArgumentNullException.
        /// </summary>
        internal Billing(
            KeysBilling keys,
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
            uriAbout = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnAbout);
            uriGetUserServicesByAuthKey = UriHelper.GetUri(serverUri.AbsoluteUri 
                + urnGetUserServicesByAuthKey);
            uriCheckRights = UriHelper.GetUri(serverUri.AbsoluteUri 
                + urnCheckRights);
            uriCheckRightsUserId = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsUserId);
            uriCheckRightsTwoFactors = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsTwoFactors);
            uriCheckKeyAndRightsUserId = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckKeyAndRightsUserId);
            uriGetFunctionsApplication = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnGetFunctionsApplication);
            uriCheckRightsAndGetFunc = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsAndGetFunc);
            uriCheckRightsAndGetFuncUserId = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsAndGetFuncUserId);

            // Assigned last, so an exception from UriHelper leaves no partially set instance in
            // use.
            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// Uses an empty KeysBilling, so the keyed methods send empty keys until configured.
        /// </summary>
        internal Billing(string serverUrl, SendRequest sendRequest)
            : this(new KeysBilling(), serverUrl, sendRequest)
        { }

        /// <summary>
        /// Позволяет получить информацию о сервисе, включая список услуг,
        /// поддерживаемых им. Филтр позволяет отбросить ненужные данные.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Фильтр.</param>
        /// <returns>Запрошенная информация.</returns>
        public ResponseAbout About(RequestAbout request)
        {
            // Sends keys.About, read at call time.
            return WebPostRequestHelper
                .GetResponse<RequestAbout, ResponseAbout>(
                    uriAbout,
                    request,
                    keys.About,
                    sendRequest);
        }

        /// <summary>
        /// Получение информации об услугах пользователя по
        /// ключу аутентификации.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Ключ аутентификации и
        /// наименование клавиатуры.</param>
        /// <returns>Информация об услугах пользователя по
        /// ключу аутентификации.</returns>
        public ResponseUserServices GetUserServicesByAuthKey(
            RequestUserServicesByAuthKey request)
        {
            // Sends keys.GetUserServicesByAuthKey along with the request.
            return WebPostRequestHelper
                .GetResponse<RequestUserServicesByAuthKey,
                    ResponseUserServices>(
                        uriGetUserServicesByAuthKey,
                        request,
                        keys.GetUserServicesByAuthKey,
                        sendRequest);
        }

        /// <summary>
        /// Проверка подписки использовая также клавиатуру, для
        /// которой проверяется функциональная возможность корректно,
        /// с обозначением необходимости анонимной аутентификации
        /// при обращении к запращиваемому ресурсу.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки подписки пользователя и необходимости
        /// анонимной аутентификации при обращении к запрашиваемому ресурсу.
        /// </returns>
        public Alert CheckRights(RequestCheckRights request)
        {
            // Returns the helper's Alert directly. No configured key is passed; the request object
            // carries what the server needs.
            return WebPostRequestHelper
                .GetResponseAlert<RequestCheckRights>(
                    uriCheckRights,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Этот api-метод позволяет сказать по требуемой услуге
        /// о корректности получении на сервере идентификатора пользователя
        /// и о том, что этот пользователь является получателем услуг.
        /// Также получение доступа к остальным функциональным 
        /// возможностям аутентификации, такие как, например,
        /// получение названия тарифа.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Информация о корректности получении на сервере 
        /// идентификатора пользователя и о том, что этот пользователь
        /// является получателем услуг.</returns>
        public AlertUserID CheckRightsUserId(RequestCheckRights request)
        {
            // Uses the generic GetResponse without a key, deserializing into AlertUserID rather
            // than the plain Alert that CheckRights returns.
            return WebPostRequestHelper
                .GetResponse<RequestCheckRights, AlertUserID>(
                    uriCheckRightsUserId,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Проверяет привязку услуги к двухфакторной аутентификации.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки услуги и привязки её к
        /// двухфакторной аутентификации.</returns>
        public Alert CheckRightsTwoFactors(RequestCheckRights request)
        {
            // Same no-key Alert path as CheckRights, but sent to the two-factor endpoint.
            return WebPostRequestHelper
                .GetResponseAlert<RequestCheckRights>(
                    uriCheckRightsTwoFactors,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Этот API-метод отвечает за проверку подписки и привязки
        /// его к сайту.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки подписки и привязки её к
        /// сайту. В случае успеха, возвращает идентификатор пользователя.</returns>
        public AlertUserID CheckKeyAndRightsUserId(RequestCheckRights request)
        {
            // Same shape as CheckRightsUserId, returning AlertUserID, but sent to a different
            // endpoint.
            return WebPostRequestHelper
                .GetResponse<RequestCheckRights, AlertUserID>(
                    uriCheckKeyAndRightsUserId,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Метод для получения информации об услуге.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для выполнения запроса.
        /// </param>
        /// <returns>Информация об услуге.</returns>
        public ResponseGetFunctionsApplication GetFunctionsApplication(RequestGetFunctionsApplication request)
        {
            // One of the three Billing calls that passes a configured key.
            return WebPostRequestHelper
                .GetResponse<RequestGetFunctionsApplication,
                    ResponseGetFunctionsApplication>(
                        uriGetFunctionsApplication,
                        request,
                        keys.GetFunctionsApplication,
                        sendRequest);
        }

        /// <summary>
        /// Этот API-метод позволяет проверить услугу и получить информацию
        /// для неё. В случае доступности услуги, клавиша будет доступна
        /// пользователю.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Запрос, в котором указаны клавиатура,
        /// и ключ аутентификации.</param>
        /// <returns>Ответ, который содержит результат проверки ключа
        /// аутентификации и функциональную информацию о запрашиваемой услуге,
        /// соответсвующую ключу аутентификации.</returns>
        public ResponseCheckRightsAndGetFunc CheckRightsAndGetFunc(RequestCheckRightsAndGetFunc request)
        {
            // No configured key is passed; the request carries the authentication key itself.
            return WebPostRequestHelper
                .GetResponse<RequestCheckRightsAndGetFunc,
                    ResponseCheckRightsAndGetFunc>(
                        uriCheckRightsAndGetFunc,
                        request,
                        sendRequest);
        }

        /// <summary>
        /// Этот API-метод позволяет проверить услугу и получить информацию
        /// для неё, а также идентификатор пользователя. В случае доступности
        /// услуги, клавиша будет доступна пользователю.
        /// Синхронный метод.
        /// </summary>
        /// <param name="request">Запрос, в котором указаны клавиатура,
        /// и ключ аутентификации.</param>
        /// <returns>Ответ, который содержит результат проверки ключа
        /// аутентификации, функциональную информацию о запрашиваемой услуге,
        /// соответсвующую ключу аутентификации, а также соответствующий
        /// идентификатор пользователя.</returns>
        public ResponseCheckRightsAndGetFuncUserId CheckRightsAndGetFuncUserId(RequestCheckRightsAndGetFunc request)
        {
            // Same request type as CheckRightsAndGetFunc, but deserialized into the UserId variant
            // of the response.
            return WebPostRequestHelper
                .GetResponse<RequestCheckRightsAndGetFunc,
                    ResponseCheckRightsAndGetFuncUserId>(
                        uriCheckRightsAndGetFuncUserId,
                        request,
                        sendRequest);
        }
    }
}
