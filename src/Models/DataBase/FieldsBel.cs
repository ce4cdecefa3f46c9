/*
 * Plain data holder with settable properties and no logic. Each row is keyed by Lib and Id, has a
 * nullable ParentId with a Level, two further Lib/Id pairs (A and B), four optional doubles, a
 * Sort order and a Flag.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsBel".
/// </summary>
#pragma warning disable CS1591
public class FieldsBel
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint? ParentId { get; set; }

    public uint Level { get; set; }

    /// <summary>
    /// Starts as null despite the non-nullable type (null! only silences the warning) until it is
    /// assigned.
    /// </summary>
    public string Code { get; set; } = null!;

    public ushort LibA { get; set; }

    public uint IdA { get; set; }

    public ushort LibB { get; set; }

    public uint IdB { get; set; }

    public double? ValueA { get; set; }

    public double? ValueB { get; set; }

    public double? ValueC { get; set; }

    public double? ValueD { get; set; }

    public uint Sort { get; set; }

    public bool Flag { get; set; }
}
#pragma warning restore CS1591
