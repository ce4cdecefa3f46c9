/*
 * Sealed request with a service Key and an argument object, both declared nullable because the
 * nullable context is enabled.
 */
#nullable enable
using System.Text.Json.Serialization;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Arguments;

namespace EvviVel.Models.Api.Requests.User
{
    public sealed class RequestCheckOrAddDeviceId : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string? Key { get; set; }
        /// <summary>
        /// Nullable, so the compiler does not require it to be set and it stays null when absent.
        /// </summary>
        public ArgsCheckOrAddDeviceId? Args { get; set; }
    }
}
