using EvviVel.Attributes;

namespace EvviVel.Models.Api.Requests.Arguments
{
    /// <summary>
    /// Аргументы получения списка функций доступных приложению.
    /// </summary>
    public class ArgsGetFunctionsApplication
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        [ValidKeyHmacSha256(Message = AttributeStatic.MsgKeyHmacSha256)]
        public string Key { get; set; }

        /// <summary>
        /// Ключ авторизации.
        /// </summary>
        [ValidAuthKey(Message = AttributeStatic.MsgKeyAuth)]
        public string AuthKey { get; set; }

        /// <summary>
        /// Идентификатор приложения.
        /// </summary>
        [ValidApplication(Message = AttributeStatic.MsgApplications)]
        public uint? Application { get; set; }
    }
}
