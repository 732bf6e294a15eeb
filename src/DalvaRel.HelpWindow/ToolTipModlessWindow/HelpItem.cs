namespace DalvaRel.HelpWindow.ToolTipModlessWindow;

/// <summary>
/// One entry of the modeless help window; the preloader only constructs it.
/// </summary>
public class HelpItem
{
}
