/*
 * Exposes parts of the API as read-only properties, one per data kind such as boolean, date, names
 * or graph.
 */
namespace EvviVel.Interfaces.Parts
{
    public interface IApi
    {
        IBoolean Boolean { get; }
        IConcept Concept { get; }
        IDate Date { get; }
        IDescriptions Descriptions { get; }
        IDouble Double { get; }
        IGraph Graph { get; }
        INames Names { get; }
        IValue Value { get; }
        IVarchar Varchar { get; }
    }
}
