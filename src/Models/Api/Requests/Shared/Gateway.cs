using EvviVel.Models.Enums.Billing;

namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Шлюз.
    /// </summary>
    public class Gateway
    {
        /// <summary>
        /// Идентификатор вхождения.
        /// </summary>
        public ReadOnlyPair LibId { get; set; }
        /// <summary>
        /// Действие.
        /// </summary>
        public GatewayAction Action { get; set; }
    }
}
