using EvviVel.Models.Api.Responses;
using EvviVel.Models.Api.Requests.Registration;
using EvviVel.Models.Api.Responses.Registration;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Blocking registration contract. Every member has a twin in IRegistrationAsync with the same
    /// name and request type, so a signature change must be made in both. Send, ConfirmEmail and
    /// GetConfirmEmail return only an Alert, so callers read the outcome from that object.
    /// </summary>
    public interface IRegistration
    {
        /// <summary>
        /// Добавить отправку кода на почту для регистрации нового пользователя
        /// </summary>
        Alert Send(RequestRegistrationSend request);

        /// <summary>
        /// Добавить подтверждение почты для регистрации нового пользователя
        /// </summary>
        Alert ConfirmEmail(RequestConfirmEmail request);

        /// <summary>
        /// Добавить получение кода подтверждения для регистрации нового пользователя
        /// </summary>
        Alert GetConfirmEmail(RequestGetConfirmEmail request);

        /// <summary>
        /// Зарегистрировать нового пользователя
        /// </summary>
        ResponseRegisterUserByUser RegisterUserByUser(RequestRegisterUserByUser request);

        /// <summary>
        /// Регистрация анонимного пользователя
        /// </summary>
        ResponseRegistrationAnonymousUser RegistrationAnonymousUser(RequestRegistrationAnonymousUser request);
    }
}
