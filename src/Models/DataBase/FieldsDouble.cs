/*
 * Settable data holder with no logic: a double Value for a named Field under MasterId, keyed by
 * Lib and Id, with a Weight and optional SourceId.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsDouble".
/// </summary>
#pragma warning disable CS1591
public class FieldsDouble
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Field { get; set; } = null!;

    public double Value { get; set; }

    public byte Weight { get; set; }

    public uint? SourceId { get; set; }
}
#pragma warning restore CS1591
