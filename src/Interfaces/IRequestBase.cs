/*
 * Base request contracts: a settable Key, plus typed Arguments in the generic form.
 */
namespace EvviVel.Interfaces;

public interface IRequestBase
{
    string Key { get; set; }
}

public interface IRequestBase<T> : IRequestBase
{
    T Arguments { get; set; }
}
