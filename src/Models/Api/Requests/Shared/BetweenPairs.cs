namespace EvviVel.Models.Api.Requests.Shared
{
    /// <summary>
    /// Пары вершин для построения графов между
    /// </summary>
    public class BetweenPairs
    {
        /// <summary>
        /// Идентификатор вершин A
        /// </summary>
        public string IdA { get; set; }
        /// <summary>
        /// Идентификатор вершин B
        /// </summary>
        public string IdB { get; set; }
    }
}
