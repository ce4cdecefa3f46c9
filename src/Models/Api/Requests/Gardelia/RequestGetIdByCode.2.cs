using System.Collections.Generic;
using EvviVel.Models.Enums;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestGetIdByCode
    {
        public RequestCheckRights Permit { get; set; }
        public List<string> Codes { get; set; }
        /// <summary>
        /// When null or empty, the Code search is not restricted by lib.
        /// </summary>
        public List<ushort> Libs { get; set; } // если нужно ограничить поиск в поле Code условием по полю lib
        public string Locale { get; set; }
        public bool IsForcedDefaultLocale { get; set; } = false;
        /// <summary>
        /// Starts at ResponseTypeID.Default when the client does not choose an id type.
        /// </summary>
        public ResponseTypeID ResponseIDType { get; set; } = ResponseTypeID.Default;
    }
}
