/*
 * Settable data holder with no logic: a boolean Value for a named Field under MasterId, keyed by
 * Lib and Id, with a Weight and optional SourceId.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsBoolean".
/// </summary>
#pragma warning disable CS1591
public class FieldsBoolean
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Field { get; set; } = null!;

    public bool Value { get; set; }

    public byte Weight { get; set; }

    public uint? SourceId { get; set; }
}
#pragma warning restore CS1591
