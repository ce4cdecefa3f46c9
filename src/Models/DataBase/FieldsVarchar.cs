/*
 * Settable data holder with no logic: a string Value for a named Field under MasterId, keyed by
 * Lib and Id, with a Weight and optional SourceId.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsVarchar".
/// </summary>
#pragma warning disable CS1591
public class FieldsVarchar
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Field { get; set; } = null!;

    public string Value { get; set; } = null!;

    public byte Weight { get; set; }

    public uint? SourceId { get; set; }
}
#pragma warning restore CS1591
