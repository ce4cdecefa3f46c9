using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Requests.User;
using EvviVel.Models.Api.Responses.User;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Blocking user contract covering login, password, device and paid-key calls. Each member
    /// mirrors IUserAsync with the same request type. Calls that return only an Alert report
    /// success or failure through it alone. PaidUserCreateOrAddService either creates a user or
    /// adds services to an existing one, so a repeated call does not create a second user.
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// Логин
        /// </summary>
        ResponseAuthorization Authorization(RequestAuthorization request);

        /// <summary>
        /// Проверить аутентификацию
        /// </summary>
        Alert AuthCheck(RequestAuthCheck request);

        /// <summary>
        /// Выход
        /// </summary>
        Alert AuthExit(RequestAuthExit request);

        /// <summary>
        /// Добавить отправку кода на почту восстановление
        /// </summary>
        Alert Recovery(RequestRecovery request);

        /// <summary>
        /// Добавить сброс пароля
        /// </summary>
        Alert ResetPassword(RequestResetPassword request);

        /// <summary>
        /// Добавить изменение пароля
        /// </summary>
        Alert ChangePassword(RequestChangePassword request);

        /// <summary>
        /// Добавить проверку или добавление DeviceId
        /// </summary>
        Alert CheckOrAddDeviceId(RequestCheckOrAddDeviceId request);

        /// <summary>
        /// Добавить сброс DeviceId у пользователя
        /// </summary>
        Alert ResetDeviceId(RequestResetDeviceId request);

        /// <summary>
        /// Получить информацию о пользователе по email
        /// </summary>
        ResponseGetUserInfoByEmail GetUserInfoByEmail(RequestGetUserInfoByEmail request);

        /// <summary>
        /// Генерация ключа, добавление пользователя
        /// </summary>
        ResponseGenerateUserByAuthkey GenerateUserByAuthkey(RequestGenerateUserByAuthkey request);

        /// <summary>
        /// Добавление услуги по ключу
        /// </summary>
        ResponseAddServiceByAuthkey AddServiceByAuthkey(RequestAddServiceByAuthkey request);



        /// <summary>
        /// Перевод анонимного пользователя в пользователя и добавление I сервиса
        /// </summary>
        ResponseChangeTypeUserFromAnonymousToDefault ChangeTypeUserFromAnonymousToDefault(RequestChangeTypeUserFromAnonymousToDefault request);

        /// <summary>
        /// Создать (если не существует) платного пользователя или добавить услуги (если существует)
        /// </summary>
        ResponsePaidUserCreateOrAddService PaidUserCreateOrAddService(RequestPaidUserCreateOrAddService request);

        /// <summary>
        /// Обновить дату окончания действия групп услуг
        /// </summary>
        ResponsePaidUserUpdateDateStopByKey PaidUserUpdateDateStopByKey(RequestPaidUserUpdateDateStopByKey request);

        /// <summary>
        /// Заблокировать ключ
        /// </summary>
        ResponsePaidUserLockKey PaidUserLockKey(RequestPaidUserLockKey request);

        /// <summary>
        /// Разблокировать ключ
        /// </summary>
        ResponsePaidUserUnlockKey PaidUserUnlockKey(RequestPaidUserUnlockKey request);

        /// <summary>
        /// Получение информации по ключу
        /// </summary>
        ResponseGetInfoKey GetInfoKey(RequestGetInfoKey request);
    }
}
