/*
 * Record with public fields: a uint MasterId, the Lang, Field and Text strings, and a ushort
 * Weight.
 */
namespace EvviVel.Models.Api.Responses.Shared
{
    public class BelNameSmall
    {
        public uint MasterId;
        public string Lang;
        public string Field;
        public string Text;
        public ushort Weight;
    }
}
