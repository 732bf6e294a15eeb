namespace DalvaRel.Common.Model;

/// <summary>
/// An item shown by its name.
/// </summary>
public class DisplayModel {
    public string Name { get; set; }
}
