namespace DalvaRel.Common.Model;

/// <summary>
/// A display item that carries nothing but its name.
/// </summary>
public class SimpleDisplayModel : DisplayModel {
}
