/*
 * Data holder for a client device: its identifier, model, browser and IP address.
 */
namespace EvviVel.Models.Api.Requests.Shared
{
    public class Device
    {
        public string DeviceId { get; set; }
        public string DeviceModel { get; set; }
        public string Browser { get; set; }
        public string IpAddress { get; set; }
    }
}
