/*
 * Carries caller credentials plus an optional Lib number, null when not given.
 */
namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetBelList
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public ushort? Lib { get; set; }
    }
}
