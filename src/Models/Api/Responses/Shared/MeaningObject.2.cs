/*
 * Holds one matched value with its level, id, names and pattern. ParsingScenario collects these
 * objects in its MeaningObject list.
 */
namespace EvviVel.Models.API.Responses.Shared
{
	public class MeaningObject
	{
		public string Val { get; set; }

		public ushort Level { get; set; }

		public string LevelName { get; set; }

		public uint Id { get; set; }

		public string Name { get; set; }

		public string ShortName { get; set; }

		public string Pattern { get; set; }
	}
}
