namespace DalvaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A custom join item of a configuration list.
/// </summary>
public class CustomJoinItemWithType
{
}
