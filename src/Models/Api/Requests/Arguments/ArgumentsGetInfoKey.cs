using EvviVel.Attributes;
using EvviVel.Common;

namespace EvviVel.Models.Api.Requests.Arguments
{
    /// <summary>
    /// Аргументы получения списка записей по ключу.
    /// </summary>
    public class ArgumentsGetInfoKey
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        [ValidKeyHmacSha256(Message = AttributeStatic.MsgKeyHmacSha256)]
        public string Key { get; set; }
    }
}
