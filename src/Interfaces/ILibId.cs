/*
 * Names an item by a ushort Lib and a uint Id, read-only, with JSON handled by
 * JsonConverterILibId.
 */
using System.Text.Json.Serialization;
using EvviVel.Serialization.Json.Converters;

namespace EvviVel.Interfaces;

[JsonConverter(typeof(JsonConverterILibId<ILibId>))]
public interface ILibId
{
    ushort Lib { get; }
    uint Id { get; }
}
