using EvviVel.Models.Api.Responses;
using System.Threading.Tasks;
using EvviVel.Models.Api.Requests.Registration;
using EvviVel.Models.Api.Responses.Registration;

namespace EvviVel.Interfaces.Controllers
{
    /// <summary>
    /// Asynchronous twin of IRegistration. It has the same names and request types, with each
    /// result wrapped in a Task. Keep both member lists in step, since a client may implement
    /// either contract.
    /// </summary>
    public interface IRegistrationAsync
    {
        /// <summary>
        /// Добавить отправку кода на почту для регистрации нового пользователя
        /// </summary>
        Task<Alert> Send(RequestRegistrationSend request);

        /// <summary>
        /// Добавить подтверждение почты для регистрации нового пользователя
        /// </summary>
        Task<Alert> ConfirmEmail(RequestConfirmEmail request);

        /// <summary>
        /// Добавить получение кода подтверждения для регистрации нового пользователя
        /// </summary>
        Task<Alert> GetConfirmEmail(RequestGetConfirmEmail request);

        /// <summary>
        /// Зарегистрировать нового пользователя
        /// </summary>
        Task<ResponseRegisterUserByUser> RegisterUserByUser(RequestRegisterUserByUser request);

        /// <summary>
        /// Регистрация анонимного пользователя
        /// </summary>
        Task<ResponseRegistrationAnonymousUser> RegistrationAnonymousUser(RequestRegistrationAnonymousUser request);
    }
}
