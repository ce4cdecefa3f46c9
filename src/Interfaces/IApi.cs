/*
 * Groups ten lookup interfaces behind one object. Each is a get-only property, so a caller reaches
 * every typed query through a single IApi instance.
 */
using System;
using EvviVel.Interfaces.Parts;


namespace EvviVel.Interfaces
{
    public interface IApi
    {
        IAuth Auth { get; }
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
