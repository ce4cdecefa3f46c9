using EvviVel.Attributes;

namespace EvviVel.Models.Api.Requests.Arguments
{
    /// <summary>
    /// Аргументы сброса устройства.
    /// </summary>
    public sealed class ArgsResetDeviceId
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        [ValidKeyHmacSha256(Message = AttributeStatic.MsgKeyHmacSha256)]
        public string Key { get; set; }
    }
}
