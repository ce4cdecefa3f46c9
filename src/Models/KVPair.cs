using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EvviVel.Models;

/// <summary>
/// Пара ключ/значение, отличное от KeyValuePair.
/// </summary>
/// <typeparam name="K">Тип ключа.</typeparam>
/// <typeparam name="V">Тип значения.</typeparam>
[DataContract]
public readonly struct KVPair<K, V> : IEquatable<KVPair<K, V>>
{
    /// <summary>
    /// Ключ.
    /// </summary>
    [IgnoreDataMember]
    public K Key => key;
    /// <summary>
    /// Private fields carry the data contract so the public getters stay read-only.
    /// </summary>
    [DataMember(Name = nameof(Key))]
    private readonly K key;

    /// <summary>
    /// Значение.
    /// </summary>
    [IgnoreDataMember]
    public V Value => value;
    [DataMember(Name = nameof(Value))]
    private readonly V value;

    /// <summary>
    /// Создает пару ключ/значение.
    /// </summary>
    [JsonConstructor]
    public KVPair(K key, V value)
    {
        // Equality and hashing below use only the key; two pairs with equal keys and different
        // values compare equal.
        this.key = key;
        this.value = value;
    }

    /// <inheritdoc/>
    public override int GetHashCode() => EqualityComparer<K>.Default.GetHashCode(key);
    /// <inheritdoc/>
    public override bool Equals(object? obj) =>
        obj is KVPair<K, V> tgt && Equals(tgt);
    /// <inheritdoc/>
    public bool Equals(KVPair<K, V> other) => EqualityComparer<K>.Default.Equals(key, other.Key);
}
