/*
 * A property record of one parsed text item: its value and type, library, concept and level ids
 * with their indexes, names, IdA and IdB, Quantity, Chance, two short keys, a group number, and
 * the paragraph and proposal positions. PatternMatchInfo carries one of these together with its
 * list index.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
	public class ParsTextId
	{
		public string Val { get; set; }

		public int Type { get; set; }

		public int IndexConcept { get; set; }



		public ushort IdLib { get; set; }

		public uint IdConcept { get; set; }

		public int IndexLevel { get; set; }

		public ushort IdLevel { get; set; }

		public int IdName{ get; set; }

		public string Name { get; set; }

		public string SintezName { get; set; }

		public int IdA { get; set; }

		public int IdB { get; set; }

		public byte Quantity { get; set; }

		/// <summary>
		/// Starts null and must be created before adding to it. Being a set, it keeps each int only
		/// once.
		/// </summary>
		public HashSet<int> NamberWord { get; set; }

		public double Chance { get; set; }

		public short Key1 { get; set; }

		public short Key2 { get; set; }

		public ushort NumberGroup { get; set; }

		/// <summary>
		/// Абзац
		/// </summary>
		public int Paragraph { get; set; }

		/// <summary>
		/// Предложение
		/// </summary>
		public int Proposal { get; set; }
	}
}
