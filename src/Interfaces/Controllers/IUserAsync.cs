using EvviVel.Models.Api.Responses;
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.User;
using EvviVel.Models.Api.Responses.User;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Asynchronous twin of IUser, with each result wrapped in a Task. The member set and request
    /// types must match IUser, because the two are kept as parallel forms of the same calls.
    /// </summary>
    public interface IUserAsync
    {
        /// <summary>
        /// Логин
        /// </summary>
        Task<ResponseAuthorization> Authorization(RequestAuthorization request);

        /// <summary>
        /// Проверить аутентификацию
        /// </summary>
        Task<Alert> AuthCheck(RequestAuthCheck request);

        /// <summary>
        /// Выход
        /// </summary>
        Task<Alert> AuthExit(RequestAuthExit request);

        /// <summary>
        /// Добавить отправку кода на почту восстановление
        /// </summary>
        Task<Alert> Recovery(RequestRecovery request);

        /// <summary>
        /// Добавить сброс пароля
        /// </summary>
        Task<Alert> ResetPassword(RequestResetPassword request);

        /// <summary>
        /// Добавить изменение пароля
        /// </summary>
        Task<Alert> ChangePassword(RequestChangePassword request);

        /// <summary>
        /// Добавить проверку или добавление DeviceId
        /// </summary>
        Task<Alert> CheckOrAddDeviceId(RequestCheckOrAddDeviceId request);

        /// <summary>
        /// Добавить сброс DeviceId у пользователя
        /// </summary>
        Task<Alert> ResetDeviceId(RequestResetDeviceId request);

        /// <summary>
        /// Получить информацию о пользователе по email
        /// </summary>
        Task<ResponseGetUserInfoByEmail> GetUserInfoByEmail(RequestGetUserInfoByEmail request);

        /// <summary>
        /// Генерация ключа, добавление пользователя
        /// </summary>
        Task<ResponseGenerateUserByAuthkey> GenerateUserByAuthkey(RequestGenerateUserByAuthkey request);

        /// <summary>
        /// Добавление услуги по ключу
        /// </summary>
        Task<ResponseAddServiceByAuthkey> AddServiceByAuthkey(RequestAddServiceByAuthkey request);

        /// <summary>
        /// Перевод анонимного пользователя в пользователя и добавление I сервиса
        /// </summary>
        Task<ResponseChangeTypeUserFromAnonymousToDefault> ChangeTypeUserFromAnonymousToDefault(RequestChangeTypeUserFromAnonymousToDefault request);

        /// <summary>
        /// Создать (если не существует) платного пользователя или добавить услуги (если существует)
        /// </summary>
        Task<ResponsePaidUserCreateOrAddService> PaidUserCreateOrAddService(RequestPaidUserCreateOrAddService request);

        /// <summary>
        /// Обновить дату окончания действия групп услуг
        /// </summary>
        Task<ResponsePaidUserUpdateDateStopByKey> PaidUserUpdateDateStopByKey(RequestPaidUserUpdateDateStopByKey request);

        /// <summary>
        /// Заблокировать ключ
        /// </summary>
        Task<ResponsePaidUserLockKey> PaidUserLockKey(RequestPaidUserLockKey request);

        /// <summary>
        /// Разблокировать ключ
        /// </summary>
        Task<ResponsePaidUserUnlockKey> PaidUserUnlockKey(RequestPaidUserUnlockKey request);

        /// <summary>
        /// Получение информации по ключу
        /// </summary>
        Task<ResponseGetInfoKey> GetInfoKey(RequestGetInfoKey request);
    }
}
