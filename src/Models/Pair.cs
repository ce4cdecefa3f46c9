using System.Text.Json.Serialization;

using HashCode = System.HashCode;

namespace EvviVel.Models;

using Interfaces;
using Serialization.Json.Converters;

/// <summary>
/// Формализует структуру <see cref="ILibId"/>.
/// </summary>
[JsonConverter(typeof(JsonConverterILibId<Pair>))]
public class Pair : ILibId
{
    /// <inheritdoc/>
    public ushort Lib { get => lib; set => lib = value; }
    /// <inheritdoc/>
    public uint Id { get => id; set => id = value; }

    /// <summary>
    /// Both parts are mutable, and hashing and equality use them.
    /// </summary>
    private ushort lib;
    private uint id;

    /// <summary>
    /// Конструктор пары по умолчанию.
    /// </summary>
    public Pair()
    {
        // The default pair is [0:0].
        lib = 0;
        id = 0;
    }
    /// <summary>
    /// Создает новый экземпляр пары из компонент.
    /// </summary>
    /// <param name="lib">Библиотека.</param>
    /// <param name="id">Идентификатор.</param>
    public Pair(ushort lib, uint id)
    {
        this.lib = lib;
        this.id = id;
    }

    /// <inheritdoc/>
    public override string ToString() => $"[{lib}:{id}]";

    /// <inheritdoc/>
    public override int GetHashCode() => HashCode.Combine(lib, id);
    /// <inheritdoc/>
    public override bool Equals(object? obj) =>
        obj is Pair tgt && tgt.id == id && tgt.lib == lib;

    /// <summary>
    /// Создает пару из пары составляющих.
    /// </summary>
    /// <param name="lib">Библиотека.</param>
    /// <returns>Пара.</returns>
    public static Pair FromLib(ILibId lib) => new(lib.Lib, lib.Id);
}
