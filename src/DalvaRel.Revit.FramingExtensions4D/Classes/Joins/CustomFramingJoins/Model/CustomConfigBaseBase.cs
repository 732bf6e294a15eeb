using System.Collections.Generic;

namespace DalvaRel.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

/// <summary>
/// A configuration of join items.
/// </summary>
public class CustomConfigBaseBase
{
    public List<CustomItemInConfig> Items { get; } = new List<CustomItemInConfig>();
}
