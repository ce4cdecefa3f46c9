using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Requests.User
{
    /// <summary>
    /// Issues a user for the holder of an AuthKey within the given authorization service.
    /// </summary>
    public class RequestGenerateUserByAuthkey : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Авторизационныый токе
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Код сервиса авторизации
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// Код дочернего сервиса. Дочерний сервис наследует логин и пароль 
        /// от родительского, но имеет собственные права.
        /// </summary>
        /// <remarks>
        /// 
        /// Важно учитывать, что лимит запросов доочернего сервиса является общим
        /// с род. сервисом, то есть он будет рассчитан в целом как отдельно взятый сервис.
        /// 
        /// </remarks>
        public string ChildService { get; set; }
    }
}
