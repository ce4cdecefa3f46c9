using System;
using System.Threading.Tasks;
using EvviVel.Api.Common.Helpers;
using EvviVel.Api.Keys;
using EvviVel.Interfaces.Controllers;
using EvviVel.Models.Api.Requests.Billing;
using EvviVel.Models.Api.Requests;
using EvviVel.Models.Api.Responses.Billing;
using EvviVel.Models.Api.Responses;

namespace EvviVel.Api.Controllers
{
    /// <summary>
    /// Асинхронный API контроллер, отвечающий за обработку и схему работы
    /// с услугами Сервиса Управления Подписками из сервера.
    /// </summary>
    internal sealed class BillingAsync : IBillingAsync
    {
        /// <summary>
        /// Held by reference; only About, GetUserServicesByAuthKey and GetFunctionsApplication read
        /// keys from it.
        /// </summary>
        private readonly KeysBilling keys;

        /// <summary>
        /// URIs point to the BillingAsync routes, distinct from the Billing routes used by the
        /// blocking controller.
        /// </summary>
        private readonly Uri uriAboutAsync;
        private readonly Uri uriGetUserServicesByAuthKeyAsync;
        private readonly Uri uriCheckRightsAsync;
        private readonly Uri uriCheckRightsUserIdAsync;
        private readonly Uri uriCheckRightsTwoFactorsAsync;
        private readonly Uri uriCheckKeyAndRightsUserIdAsync;
        private readonly Uri uriGetFunctionsApplicationAsync;
        private readonly Uri uriCheckRightsAndGetFuncAsync;
        private readonly Uri uriCheckRightsAndGetFuncUserIdAsync;
        private readonly SendRequest sendRequest;

        /// <summary>
        /// Название api-метода для получения информации о сервисе.
        /// </summary>
        private const string urnAboutAsync = @"api/v2/BillingAsync/About";

        /// <summary>
        /// Название api-метода для проверки потдержки ключа аутентификации
        /// со стороны сервера.
        /// </summary>
        private const string urnGetUserServicesByAuthKeyAsync = @"api/v2/BillingAsync/GetUserServicesByAuthKey";

        /// <summary>
        /// Название api-метода для проверки подписки на сайт.
        /// </summary>
        private const string urnCheckRightsAsync = @"api/v2/BillingAsync/CheckRights";

        /// <summary>
        /// Название api-метода для проверки подписки на сайт
        /// и получение идентификатора пользователя.
        /// </summary>
        private const string urnCheckRightsUserIdAsync = @"api/v2/BillingAsync/CheckRightsUserId";

        /// <summary>
        /// Название api-метода для проверки привязки подписки
        /// к двухфакторной аутентификации.
        /// </summary>
        private const string urnCheckRightsTwoFactorsAsync = @"api/v2/BillingAsync/CheckRightsTwoFactors";

        /// <summary>
        /// Название api-метода для проверки как самой подписки,
        /// так и её привязки к сайту.
        /// </summary>
        private const string urnCheckKeyAndRightsUserIdAsync = @"api/v2/BillingAsync/CheckKeyAndRightsUserId";

        /// <summary>
        /// Название api-метода для получения информации об отдельной услуге.
        /// </summary>
        private const string urnGetFunctionsApplicationAsync = @"api/v2/BillingAsync/GetFunctionsApplication";

        /// <summary>
        /// Название api-медота для проверки услуги и получения функциональной
        /// информации для неё.
        /// </summary>
        private const string urnCheckRightsAndGetFuncAsync = @"api/v2/BillingAsync/CheckRightsAndGetFunc";

        /// <summary>
        /// Название api-метода для проверки услуги и получения функциональной
        /// информации для неё, но с идентификатором пользователя.
        /// </summary>
        private const string urnCheckRightsAndGetFuncUserIdAsync = @"api/v2/BillingAsync/CheckRightsAndGetFuncUserId";

        /// <summary>
        /// Null checks run first, so a null argument throws ArgumentNullException during
        /// construction.
        /// </summary>
        internal BillingAsync(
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
            uriAboutAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnAboutAsync);
            uriGetUserServicesByAuthKeyAsync = UriHelper.GetUri(serverUri.AbsoluteUri 
                + urnGetUserServicesByAuthKeyAsync);
            uriCheckRightsAsync = UriHelper.GetUri(serverUri.AbsoluteUri 
                + urnCheckRightsAsync);
            uriCheckRightsUserIdAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsUserIdAsync);
            uriCheckRightsTwoFactorsAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsTwoFactorsAsync);
            uriCheckKeyAndRightsUserIdAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckKeyAndRightsUserIdAsync);
            uriGetFunctionsApplicationAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnGetFunctionsApplicationAsync);
            uriCheckRightsAndGetFuncAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsAndGetFuncAsync);
            uriCheckRightsAndGetFuncUserIdAsync = UriHelper.GetUri(serverUri.AbsoluteUri
                + urnCheckRightsAndGetFuncUserIdAsync);

            // Assigned after the URIs are built, so a bad serverUrl throws before these fields are
            // set.
            this.keys = keys;
            this.sendRequest = sendRequest;
        }

        /// <summary>
        /// Defaults to a new KeysBilling with all keys empty.
        /// </summary>
        internal BillingAsync(string serverUrl, SendRequest sendRequest)
            : this(new KeysBilling(), serverUrl, sendRequest)
        { }

        /// <summary>
        /// Позволяет получить информацию о сервисе, включая список услуг,
        /// поддерживаемых им. Филтр позволяет отбросить ненужные данные.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Фильтр.</param>
        /// <returns>Запрошенная информация.</returns>
        public async Task<ResponseAbout> About(RequestAbout request)
        {
            // Awaited call that sends keys.About, read when the call is made.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestAbout, ResponseAbout>(
                    uriAboutAsync,
                    request,
                    keys.About,
                    sendRequest);
        }

        /// <summary>
        /// Получение информации об услугах пользователя по
        /// ключу аутентификации.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Ключ аутентификации и
        /// наименование клавиатуры.</param>
        /// <returns>Информация об услугах пользователя по
        /// ключу аутентификации.</returns>
        public async Task<ResponseUserServices> GetUserServicesByAuthKey(
            RequestUserServicesByAuthKey request)
        {
            // Sends keys.GetUserServicesByAuthKey.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestUserServicesByAuthKey,
                    ResponseUserServices>(
                        uriGetUserServicesByAuthKeyAsync,
                        request,
                        keys.GetUserServicesByAuthKey,
                        sendRequest);
        }

        /// <summary>
        /// Проверка подписки использовая также клавиатуру, для
        /// которой проверяется функциональная возможность корректно,
        /// с обозначением необходимости анонимной аутентификации
        /// при обращении к запращиваемому ресурсу.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки подписки пользователя и необходимости
        /// анонимной аутентификации при обращении к запрашиваемому ресурсу.
        /// </returns>
        public async Task<Alert> CheckRights(RequestCheckRights request)
        {
            // No configured key; the server relies on the request contents.
            return await WebPostRequestHelper
                .GetResponseAlertAsync<RequestCheckRights>(
                    uriCheckRightsAsync,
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
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Информация о корректности получении на сервере 
        /// идентификатора пользователя и о том, что этот пользователь
        /// является получателем услуг.</returns>
        public async Task<AlertUserID> CheckRightsUserId(RequestCheckRights request)
        {
            // Deserialized into AlertUserID through the generic path; no key is passed.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestCheckRights, AlertUserID>(
                    uriCheckRightsUserIdAsync,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Проверяет привязку услуги к двухфакторной аутентификации.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки услуги и привязки её к
        /// двухфакторной аутентификации.</returns>
        public async Task<Alert> CheckRightsTwoFactors(RequestCheckRights request)
        {
            // Same no-key Alert helper as CheckRights, aimed at the two-factor endpoint.
            return await WebPostRequestHelper
                .GetResponseAlertAsync<RequestCheckRights>(
                    uriCheckRightsTwoFactorsAsync,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Этот API-метод отвечает за проверку подписки и привязки
        /// его к сайту.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для 
        /// выполнения запроса.</param>
        /// <returns>Результат проверки подписки и привязки её к
        /// сайту. В случае успеха, возвращает идентификатор пользователя.</returns>
        public async Task<AlertUserID> CheckKeyAndRightsUserId(RequestCheckRights request)
        {
            // Returns AlertUserID, sent to the key-and-rights endpoint.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestCheckRights, AlertUserID>(
                    uriCheckKeyAndRightsUserIdAsync,
                    request,
                    sendRequest);
        }

        /// <summary>
        /// Метод для получения информации об услуге.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Параметры, необходимые для выполнения запроса.
        /// </param>
        /// <returns>Информация об услуге.</returns>
        public async Task<ResponseGetFunctionsApplication> GetFunctionsApplication(
            RequestGetFunctionsApplication request)
        {
            // Passes keys.GetFunctionsApplication.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestGetFunctionsApplication,
                    ResponseGetFunctionsApplication>(
                        uriGetFunctionsApplicationAsync,
                        request,
                        keys.GetFunctionsApplication,
                        sendRequest);
        }

        /// <summary>
        /// Этот API-метод позволяет проверить услугу и получить информацию
        /// для неё. В случае доступности услуги, клавиша будет доступна
        /// пользователю.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Запрос, в котором указаны клавиатура,
        /// и ключ аутентификации.</param>
        /// <returns>Ответ, который содержит результат проверки ключа
        /// аутентификации и функциональную информацию о запрашиваемой услуге,
        /// соответсвующую ключу аутентификации.</returns>
        public async Task<ResponseCheckRightsAndGetFunc> CheckRightsAndGetFunc(
            RequestCheckRightsAndGetFunc request)
        {
            // No configured key is passed; the authentication key travels inside the request.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestCheckRightsAndGetFunc,
                    ResponseCheckRightsAndGetFunc>(
                        uriCheckRightsAndGetFuncAsync,
                        request,
                        sendRequest);
        }

        /// <summary>
        /// Этот API-метод позволяет проверить услугу и получить информацию
        /// для неё, а также идентификатор пользователя. В случае доступности
        /// услуги, клавиша будет доступна пользователю.
        /// Асинхронный метод.
        /// </summary>
        /// <param name="request">Запрос, в котором указаны клавиатура,
        /// и ключ аутентификации.</param>
        /// <returns>Ответ, который содержит результат проверки ключа
        /// аутентификации, функциональную информацию о запрашиваемой услуге,
        /// соответсвующую ключу аутентификации, а также соответствующий
        /// идентификатор пользователя.</returns>
        public async Task<ResponseCheckRightsAndGetFuncUserId> CheckRightsAndGetFuncUserId(
            RequestCheckRightsAndGetFunc request)
        {
            // Same request type as CheckRightsAndGetFunc, but the response type also carries the
            // user identifier.
            return await WebPostRequestHelper
                .GetResponseAsync<RequestCheckRightsAndGetFunc,
                    ResponseCheckRightsAndGetFuncUserId>(
                        uriCheckRightsAndGetFuncUserIdAsync,
                        request,
                        sendRequest);
        }
    }
}
