using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Integration
{
    /// <summary>
    /// Ответ в которм все кэши обновлены после чтения и воссоздания из файла
    /// </summary>
    public class ResponseReadAndSetSnapShotCache : IResponseBase
    {
        /// <summary>
        /// Сообщение о считывании и разворачивания кэша ANJ
        /// </summary>
        public Alert Alert { get; set; }
        /// <summary>
        /// Сообщение о считывании и разворачивания кэша основоного ANJ
        /// </summary>
        public Alert AlertANJ { get; set; }
        /// <summary>
        /// Сообщение о считывании и разворачивания кэша FastIndex
        /// </summary>
        public Alert AlertIndex { get; set; }
    }
}
