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
[JsonConverter(typeof(JsonConverterILibId<ReadOnlyPair>))]
[method: JsonConstructor]
public class ReadOnlyPair(ushort lib, uint id) : ILibId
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
    /// <summary>
    /// Equals(ReadOnlyPair) compares only with another ReadOnlyPair; Equals(ILibId) compares with
    /// any implementation by value.
    /// </summary>
    [DataMember(Name = nameof(Id))]
    private readonly uint id = id;
    /// <inheritdoc/>
    public bool Equals(ILibId tgt) => lib == tgt.Lib && id == tgt.Id;
    /// <inheritdoc/>
    public bool Equals(ReadOnlyPair tgt) => lib == tgt.lib && id == tgt.id;

    /// <summary>
    /// Конструктор пары по копии.
    /// </summary>
    /// <param name="src">Источник.</param>
    public ReadOnlyPair(ILibId src) : this(src.Lib, src.Id) { }

    /// <summary>
    /// Конструктор по длинному идентификатору.
    /// </summary>
    /// <param name="ulongID">Длинный идентификатор.</param>
    public ReadOnlyPair(ulong ulongID) : this(GetLib(ulongID), GetID(ulongID)) { }

    /// <inheritdoc/>
    public override bool Equals(object? obj) =>
        obj is ReadOnlyPair tgt && Equals(tgt);

    /// <inheritdoc/>
    public override int GetHashCode() => Combine(lib, id);

    /// <summary>
    /// Возвращает длинный идентификатор.
    /// </summary>
    [IgnoreDataMember, JsonIgnore]
    public ulong LongID => GetLongID(lib, id);
}
