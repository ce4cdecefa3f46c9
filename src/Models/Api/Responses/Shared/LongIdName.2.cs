namespace EvviVel.Models.API.Responses.Shared
{
    /// <summary>
    /// Same shape as BigidName, but with a 64-bit ulong id instead of a uint.
    /// </summary>
    public class LongIdName
    {
        /// <summary>
        /// Идентификатор (code)
        /// </summary>
        public ulong LongId { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
