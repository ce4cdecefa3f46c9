/*
 * A public-field record of one parsed concept: its value and type, level and concept ids with
 * names, a Chance score and position counters. NumberWord starts null and must be created before
 * use.
 */
using System.Collections.Generic;

namespace EvviVel.Models.API.Responses.Shared
{
    public class ParsConcept
    {
        public string Val;
        public int Type;
        public uint IdLevel;
        public string NameLevel;
        public int IndexConcept;
        public uint IdConcept;
        public string NameConcept;
        public double Chance;
        public int Genesis;

        public int Proposal;

        public ushort Collocation;

        public HashSet<int> NumberWord;
    }
}
