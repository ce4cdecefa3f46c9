/*
 * Search result item holding a library and id, an int index, a name and a search name, a level id
 * and a level string, a double chance and an int genesis value.
 */
namespace EvviVel.Models.API.Responses.Shared
{
    public class SearchConcept
    {
        public ushort Lib { get; set; }
        public uint Id { get; set; }
        public int index { get; set; }
        public string Name { get; set; }
        public string Namesearch { get; set; }
        public ushort Idlevel { get; set; }
        public string Level { get; set; }
        public double Chance { get; set; }
        public int Genesis { get; set; }
    }
}
