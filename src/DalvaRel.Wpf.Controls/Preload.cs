namespace DalvaRel.Wpf.Controls;

/// <summary>
/// Constructing it loads this library.
/// </summary>
public class Preload
{
}
