/*
 * Carries a permit object and ids given as string lists and as Pair entries. It also holds a set
 * of field names to select and locale options. ResponseTypeID defaults to ILibId and
 * IsForcedDefaultLocale to false.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Requests.GARDELIA
{
    public class RequestKeyLibIds
    {
        public RequestCheckRights Permit { get; set; }
        public List<string> BigIds { get; set; }
        public List<string> LongIds { get; set; }
        public List<Pair> LibIds { get; set; }
        public HashSet<string> SelectField { get; set; }
        public string Locale { get; set; }
        public bool IsForcedDefaultLocale { get; set; } = false;
        public Models.Enums.ResponseTypeID ResponseTypeID { get; set; } = Models.Enums.ResponseTypeID.ILibId;
    }
}
