namespace DalvaRel.Revit.ReinforcementTools.Enums
{
    /// <summary>
    /// The setting that owns a bar type.
    /// </summary>
    public enum OwnerProperty
    {
    }
}
