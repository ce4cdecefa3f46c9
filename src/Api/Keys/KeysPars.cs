/*
 * A plain settings holder: four mutable string properties, all initialised to an empty string, so
 * none starts as null.
 */
namespace EvviVel.Api.Keys
{
    public class KeysPars
    {
        public string ParsingConcept { get; set; } = string.Empty;
        public string ParsingConceptDS { get; set; } = string.Empty;
        public string MeaningObjects { get; set; } = string.Empty;
        public string MeaningObjectsInfo { get; set; } = string.Empty;
    }
}
