namespace DalvaRel.Wpf.Extensions;

/// <summary>
/// Constructing it loads this library.
/// </summary>
public class WpfStylesPreload
{
}
