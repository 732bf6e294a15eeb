namespace DalvaRel.Wpf.Common;

/// <summary>
/// Constructing it loads this library.
/// </summary>
public class Preload
{
}
