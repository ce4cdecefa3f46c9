using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using static System.HashCode;

using static EvviVel.Common.Converters;

namespace EvviVel.Models;

using Interfaces;
using Serialization.Json.Converters;

/// <summary>
/// Формализует структуру <see cref="ILibId"/>.
/// </summary>
/// <param name="lib">Библиотека.</param>
/// <param name="id">Идентификатор.</param>
[Serializable]
[DataContract]
[JsonConverter(typeof(JsonConverterILibId<GardeliaId>))]
[method: JsonConstructor]
public readonly struct GardeliaId(ushort lib, uint id) : ILibId, IEquatable<GardeliaId>, IEquatable<ILibId>, IComparable<GardeliaId>, IComparable<ILibId>
{
    /// <inheritdoc/>
    [IgnoreDataMember]
    public ushort Lib => lib;
    /// <summary>
    /// Private fields carry the data contract while the public properties stay read-only.
    /// </summary>
    [DataMember(Name = nameof(Lib))]
    private readonly ushort lib = lib;

    /// <inheritdoc/>
    [IgnoreDataMember]
    public uint Id => id;
    [DataMember(Name = nameof(Id))]
    private readonly uint id = id;

    /// <summary>
    /// Конструктор пары по копии.
    /// </summary>
    /// <param name="src">Источник.</param>
    public GardeliaId(ILibId src) : this(src.Lib, src.Id) { }

    /// <inheritdoc/>
    public bool Equals(ILibId? other) =>
        other is not null && lib == other.Lib && id == other.Id;
    /// <inheritdoc/>
    public bool Equals(GardeliaId other) =>
        lib == other.lib && id == other.id;

    /// <inheritdoc/>
    public int CompareTo(GardeliaId other)
    {
        // Ordering is by Lib first, then Id; for example [1:900] sorts before [2:5].
        int tmp = lib.CompareTo(other.lib);
        if (!tmp.Equals(0)) return tmp;
        return id.CompareTo(other.id);
    }

    /// <inheritdoc/>
    public int CompareTo(ILibId? other)
    {
        // Any GardeliaId sorts before null.
        if (other is null) return -1;
        int tmp = lib.CompareTo(other.Lib);
        if (!tmp.Equals(0)) return tmp;
        return id.CompareTo(other.Id);
    }

    /// <inheritdoc/>
    public override bool Equals(object? obj) =>
        obj is ILibId tgt && Equals(tgt);

    /// <inheritdoc/>
    public override int GetHashCode() => Combine(lib, id);

    /// <summary>
    /// Проверяет пары на равенство.
    /// </summary>
    /// <param name="left">Пара 1.</param>
    /// <param name="right">Пара 2.</param>
    /// <returns>Результат проверки.</returns>
    public static bool operator ==(GardeliaId left, GardeliaId right) =>
        left.Equals(right);

    /// <summary>
    /// Проверяет пары на неравенство.
    /// </summary>
    /// <param name="left">Пара 1.</param>
    /// <param name="right">Пара 2.</param>
    /// <returns>Результат проверки.</returns>
    public static bool operator !=(GardeliaId left, GardeliaId right) =>
        !left.Equals(right);
}
