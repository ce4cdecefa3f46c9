using System.Collections.Generic;
using EvviVel.Interfaces;
using EvviVel.Models.Api.Requests.Shared;

namespace EvviVel.Models.Api.Requests.Gardelia
{
    /// <summary>
    /// Builds graphs between pairs of concepts across the listed libraries.
    /// </summary>
    public class RequestGetGraphsBetween : IRequestBase
    {
        /// <summary>
        /// Для внешних сервисов 
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Логин пользователя
        /// </summary>
        public string Login { get; set; }
        /// <summary>
        /// Авторизационныый токен пользователя
        /// </summary>
        public string AuthKey { get; set; }
        /// <summary>
        /// Номера библиотек
        /// </summary>
        public List<ushort> Libs { get; set; }
        /// <summary>
        /// Представление графа в текстовом виде, как есть, без декодирования,
        /// 0 - возвращать; 
        /// 1 - кодировать как есть, без сжатия; 
        /// 2 - кодировать + буферизовать; 
        /// 3 - принудительное кодирование с обновлением кэша.
        /// Для третьего и второго значения можно обращаться с помощью <see cref="Models.Api.Responses.Gardelia.GetGraphsBetweenBuffer"/>
        /// </summary>
        public int Binarization { get; set; } = 0;
        /// <summary>
        /// Идентификаторы понятий с числом больших чисел через точку. 
        /// Связь можно задавать в любом направлении.
        /// </summary>
        public List<BetweenPairs> Couples { get; set; }

        /// <summary>
        /// The locale tag for the texts returned.
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// Takes effect only when Locale is set as well.
        /// </summary>
        public bool IsForcedDefaultLocale { get; set; }

        /// <summary>
        /// True by default, so additional data is filled unless false is sent.
        /// </summary>
        public bool IsFillAdditionalData { get; set; } = true;
    }
}
