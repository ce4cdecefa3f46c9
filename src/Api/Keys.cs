/*
 * Groups string properties into three sections under one root object. The root builds each section
 * when it is constructed, while every string inside a section stays null until something assigns
 * it.
 */
namespace EvviVel.API
{
  /// <summary>
  /// Each section starts as a non-null instance, so callers can read Keys.Gardelia.GetName without a
  /// null check on the section.
  /// </summary>
  public class Keys
  {
    public KeysAnj Anj { get; set; } = new KeysAnj();
    /// <summary>
    /// The setters are public, so a section can still be replaced after construction, including
    /// with null.
    /// </summary>
    public KeysGardelia Gardelia { get; set; } = new KeysGardelia();
    public KeysEcp Ecp { get; set; } = new KeysEcp();
  }

  public class KeysAnj
  {
    public string SearchConcept { get; set; }
    public string SearchConceptList { get; set; }
  }

  public class KeysEcp
  {
    public string GetFPDescriptions { get; set; }
  }

  /// <summary>
  /// The largest section holds twenty string properties and has no behaviour of its own; nothing
  /// here checks or fills them.
  /// </summary>
  public class KeysGardelia
  {
    public string GetSemantic { get; set; }
    public string GetSemanticList { get; set; }
    public string GetGraphsBetween { get; set; }
    public string GetCode { get; set; }
    public string GetIdByCode { get; set; }
    public string GetName { get; set; }
    public string GetNameDB { get; set; }
    public string GetNameDetails { get; set; }
    public string GetNameDetailsDB { get; set; }
    public string GetDescriptionsDB { get; set; }
    public string GetVarcharDB { get; set; }
    public string GetVarcharWhere { get; set; }
    public string GetValue { get; set; }
    public string GetFiles { get; set; }
    public string GetBoolean { get; set; }
    public string GetDate { get; set; }
    public string GetDouble { get; set; }
    public string GetDoubleWhere { get; set; }
    public string GetBelList { get; set; }
    public string GetBelWhere { get; set; }
  }
}
