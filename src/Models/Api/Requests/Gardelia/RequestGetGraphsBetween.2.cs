/*
 * Carries credentials, a list of Lib numbers, id pairs as BetweenPairs and locale options. A new
 * instance starts with Binarization 0, IsForcedDefaultLocale false and IsFillAdditionalData true,
 * so a caller that never sets them gets these values.
 */
using System.Collections.Generic;
using EvviVel.Models.API.Requests.Shared;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetGraphsBetween
    {
        public string Key { get; set; }
        public string Login { get; set; }
        public string AuthKey { get; set; }
        public List<ushort> Libs { get; set; }
        public List<BetweenPairs> Couples { get; set; }
        public int Binarization { get; set; } = 0;
        public string Locale { get; set; }
        public bool IsForcedDefaultLocale { get; set; } = false;
        public bool IsFillAdditionalData { get; set; } = true;
    }
}
