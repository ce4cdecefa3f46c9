namespace EvviVel.Models.API.Responses.Shared
{
    /// <summary>
    /// Public fields, not properties, so serializers that read only properties skip them.
    /// </summary>
    public class BelNameSmall
    {
        /// <summary>
        /// Id понятия
        /// </summary>
        public uint MasterId;

        /// <summary>
        /// Language designation
        /// </summary>
        public string Lang;

        /// <summary>
        /// Field descriptor
        /// </summary>
        public string Field;

        /// <summary>
        /// Text
        /// </summary>
        public string Text;

        /// <summary>
        /// Weight only NAME and SYNONIM
        /// </summary>
        public ushort Weight;
    }
}
