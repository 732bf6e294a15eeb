namespace DalvaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A join item as stored in a configuration.
/// </summary>
public class CustomItemInConfig
{
    public CustomItemInConfig(CustomJoinItemWithType item)
    {
        Item = item;
    }

    public CustomJoinItemWithType Item { get; }
}
