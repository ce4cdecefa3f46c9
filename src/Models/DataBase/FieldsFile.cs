/*
 * Settable data holder with no logic: a string Value, an optional Text and an Fs string for a
 * named Field under MasterId, keyed by Lib and Id.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsFile".
/// </summary>
#pragma warning disable CS1591
public class FieldsFile
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Field { get; set; } = null!;

    public string Fs { get; set; } = null!;

    public string Value { get; set; } = null!;

    public string? Text { get; set; }

    /// <summary>
    /// Unlike the sibling tables, Weight is an int here and SourceId is a string.
    /// </summary>
    public int Weight { get; set; }

    public string? SourceId { get; set; }
}
#pragma warning restore CS1591
