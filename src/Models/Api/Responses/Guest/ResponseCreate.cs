using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Guest
{
    /// <summary>
    /// Ответ с даннными гостя
    /// </summary>
    public class ResponseCreate : IResponseBase<string>
    {
        /// <summary>
        /// Ключ гостя, если null то выдело не будет, необходимо повторить попытку
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// When Result is null, the Alert is the place to look for why no guest key was issued.
        /// </summary>
        public Alert Alert { get; set; }
    }
}
