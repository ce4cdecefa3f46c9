/*
 * A plain settings holder: two mutable string properties, each starting empty rather than null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysAnj
    {
        public string SearchConcept { get; set; } = string.Empty;
        public string SearchConceptList { get; set; } = string.Empty;
    }
}
