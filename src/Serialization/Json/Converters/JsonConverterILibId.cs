/*
 * Converts ILibId implementations to and from a JSON object with numeric Lib and Id members, and
 * to and from a dictionary-key string. Read and ReadAsPropertyName pass the parsed pair to
 * GetILibIdByTypeOf. That method builds the target type through its public (ushort, uint)
 * constructor, or builds a GardeliaId when the target is ILibId itself. Write applies the options'
 * naming policy. Read accepts both the plain names and the policy-converted names.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace EvviVel.Serialization.Json.Converters;

using Models;
using Interfaces;
using Common.Extensions.Interfaces;

/// <summary>
/// JSON-конвертер для типов, наследующих <see cref="ILibId"/>.
/// </summary>
/// <typeparam name="T">Тип, наследующий ILibId.</typeparam>
public sealed class JsonConverterILibId<T> : JsonConverter<T> where T : ILibId
{
    private readonly Type _type = typeof(T);

    /// <inheritdoc/>
    public override bool CanConvert(Type typeToConvert)
    {
        // Matches only the exact type T, so a type derived from T is not handled by this instance.
        return _type == typeToConvert;
    }

    /// <inheritdoc/>
    public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType != JsonTokenType.StartObject)
        {
            throw new JsonException();
        }

        // Заполним структуру значениями по умолчанию
        ushort? lib = null;
        // Both start as null so that a missing member can be detected when the closing brace is
        // reached.
        uint? id = null;
        // Учет политики именования свойств
        string? propertyNameLib = options.PropertyNamingPolicy?.ConvertName(nameof(ILibId.Lib));
        // Without a naming policy, both stay null. Comparing against null is always false, so only
        // the literal names then match.
        string? propertyNameId = options.PropertyNamingPolicy?.ConvertName(nameof(ILibId.Id));

        while (reader.Read())
        {
            if (reader.TokenType == JsonTokenType.EndObject)
            {
                // For example, {"Lib":1} throws, while {"Lib":1,"Id":2} yields the pair 1:2. If a
                // name repeats, the last value wins.
                if (lib is null || id is null)
                    throw new JsonException();

                return GetILibIdByTypeOf(typeToConvert, lib.Value, id.Value);
            }

            // Skips nested object or array values of unknown members entirely. Unknown scalar
            // values fall through the loop and are ignored.
            if (reader.TokenType == JsonTokenType.StartArray ||
                reader.TokenType == JsonTokenType.StartObject)
            {
                reader.Skip();
                continue;
            }

            if (reader.TokenType == JsonTokenType.PropertyName)
            {
                string propertyName = reader.GetString()!;

                // Matching is ordinal and case-sensitive, so with a camelCase policy only "Lib"
                // and "lib" are accepted.
                if (propertyName.Equals(nameof(ILibId.Lib), StringComparison.Ordinal) ||
                    propertyName.Equals(propertyNameLib, StringComparison.Ordinal))
                {
                    lib = ReadLib(ref reader);
                    continue;
                }
                if (propertyName.Equals(nameof(ILibId.Id), StringComparison.Ordinal) ||
                    propertyName.Equals(propertyNameId, StringComparison.Ordinal))
                {
                    id = ReadId(ref reader);
                    continue;
                }

                continue;
            }
        }

        // Reached when the input ends before the closing brace.
        throw new JsonException();
    }

    /// <inheritdoc/>
    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();

        // With a camelCase policy this writes {"lib":1,"id":2}. With no policy, it falls back to
        // the plain names.
        writer.WriteNumber(
            options.PropertyNamingPolicy?.ConvertName(nameof(ILibId.Lib)) ?? nameof(ILibId.Lib),
            value.Lib);
        writer.WriteNumber(
            options.PropertyNamingPolicy?.ConvertName(nameof(ILibId.Id)) ?? nameof(ILibId.Id),
            value.Id);

        writer.WriteEndObject();
    }

    /// <inheritdoc/>
    public override T ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType != JsonTokenType.PropertyName)
            throw new JsonException();

        if (!reader.GetString()!.TryParseFromPropertyJson(out ushort lib, out uint id))
            throw new JsonException();

        return GetILibIdByTypeOf(typeToConvert, lib, id);
    }

    /// <inheritdoc/>
    public override void WriteAsPropertyName(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        // Produces the key string that ReadAsPropertyName parses back.
        writer.WritePropertyName(value.ToStringInPropertyJson());
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static T GetILibIdByTypeOf(Type typeToConvert, ushort lib, uint id)
    {
        // An interface cannot be constructed, so only ILibId itself is mapped, to GardeliaId.
        if (typeToConvert.IsInterface)
        {
            if (_typeBase == typeToConvert)
            {
                return (T)(ILibId)new GardeliaId(lib, id);
            }
            else throw new NotSupportedException();
        }
        else
        {
            // Looks up the constructor by reflection on every call and requires exactly the
            // parameter types (ushort, uint).
            ConstructorInfo? ctor = typeToConvert.GetConstructor(
                BindingFlags.Public | BindingFlags.Instance,
                null,
                CallingConventions.HasThis,
                [typeof(ushort), typeof(uint)],
                null);

            if (ctor is not null)
            {
                return (T)ctor.Invoke([lib, id]);
            }

            throw new NotSupportedException();
        }
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static ushort ReadLib(ref Utf8JsonReader reader)
    {
        // Advances from the member name to its value. A quoted number such as "5" is rejected.
        reader.Read();
        if (reader.TokenType != JsonTokenType.Number)
            throw new JsonException();

        // GetUInt16 throws a FormatException for values outside 0..65535, such as -1 or 70000.
        return reader.GetUInt16();
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static uint ReadId(ref Utf8JsonReader reader)
    {
        reader.Read();
        if (reader.TokenType != JsonTokenType.Number)
            throw new JsonException();

        return reader.GetUInt32();
    }

    private static readonly Type _typeBase = typeof(ILibId);
}
