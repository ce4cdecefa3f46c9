using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses.Cache
{
    //Внутренний сервис
    public class ResponseIsANJCacheding : IResponseBase<bool?>
    {
        /// <summary>
        /// true - ANJ занят кэширование, false - нет
        /// </summary>
        public bool? Result { get; set; }
        /// <summary>
        /// Result is nullable, so null means the state could not be determined, not false.
        /// </summary>
        public Alert Alert { get; set; }
    }
}
