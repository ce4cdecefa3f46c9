using EvviVel.Attributes;

namespace EvviVel.Models.Api.Requests.Arguments
{
    /// <summary>
    /// Аргументы проверки или добавления устройства.
    /// </summary>
    public sealed class ArgsCheckOrAddDeviceId
    {
        /// <summary>
        /// Ключ.
        /// </summary>
        [ValidKeyHmacSha256(Message = AttributeStatic.MsgKeyHmacSha256)]
        public string Key { get; set; }

        /// <summary>
        /// Идентификатор устройства.
        /// </summary>
        [ValidDeviceId(Message = AttributeStatic.MsgDeviceId)]  
        public string DeviceId { get; set; }
    }
}
