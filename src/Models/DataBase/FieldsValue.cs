/*
 * Settable data holder with no logic, keyed by Lib and Id. For a named Field under MasterId, it
 * places a Type-tagged cell at a Row and Column. The cell holds up to four optional doubles and up
 * to two optional Lib/Id references.
 */
namespace EvviVel.Models.DataBase;

/// <summary>
/// Соответствует таблице "FieldsValue".
/// </summary>
#pragma warning disable CS1591
public class FieldsValue
{
    public ushort Lib { get; set; }

    public uint Id { get; set; }

    public uint MasterId { get; set; }

    public string Field { get; set; } = null!;

    public ushort Row { get; set; }

    public ushort Column { get; set; }

    public string Type { get; set; } = null!;

    public double? Value1 { get; set; }

    public double? Value2 { get; set; }

    public double? Value3 { get; set; }

    public double? Value4 { get; set; }

    public ushort? Lib1 { get; set; }

    public uint? Id1 { get; set; }

    public ushort? Lib2 { get; set; }

    public uint? Id2 { get; set; }
}
#pragma warning restore CS1591
