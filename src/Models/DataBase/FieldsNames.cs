/*
 * Settable data holder with no logic: a Text for a named Field under MasterId in a given Lang,
 * keyed by Lib and Id, with a Weight and an optional Popularity.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsNames".
/// </summary>
#pragma warning disable CS1591
public class FieldsNames
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Lang { get; set; } = null!;

    public string Field { get; set; } = null!;

    public string Text { get; set; } = null!;

    public byte Weight { get; set; }

    public uint? Popularity { get; set; }
}
#pragma warning restore CS1591
