/*
 * A plain settings holder with one mutable string property, empty rather than null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysEcp
    {
        public string GetFPDescriptions { get; set; } = string.Empty;
    }
}
