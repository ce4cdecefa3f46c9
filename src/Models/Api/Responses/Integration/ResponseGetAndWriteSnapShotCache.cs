using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Integration
{
    /// <summary>
    /// Ответ в котором созанны все кэши на данный момент и записаны в файл
    /// </summary>
    public class ResponseGetAndWriteSnapShotCache : IResponseBase
    {
        /// <summary>
        /// Ответ создания и записи кэша основоного ANJ
        /// </summary>
        public Alert Alert { get; set; }
        /// <summary>
        /// Ответ создания и записи кэша ANJ
        /// </summary>
        public Alert AlertANJ { get; set; }
        /// <summary>
        /// Ответ создания и записи кэша FastIndex
        /// </summary>
        public Alert AlertIndex { get; set; }
    }
}
