/*
 * Pairs a read-only LibId with a GatewayAction value.
 */
using EvviVel.Models.Enums.Billing;

namespace EvviVel.Models.API.Requests.Shared
{
    public class Gateway
    {
        public ReadOnlyPair LibId { get; set; }
        public GatewayAction Action { get; set; }
    }
}
