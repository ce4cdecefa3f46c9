namespace EvviVel.Models.API.Responses.Shared
{
    /// <summary>
    /// Пара идентификатор и имя
    /// </summary>
    public class BigidName
    {
        /// <summary>
        /// Идентификатор (code)
        /// </summary>
        public uint BigId { get; set; }

        /// <summary>
        /// Наименование
        /// </summary>
        public string Name { get; set; }
    }
}
