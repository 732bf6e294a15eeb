/*
 * Creates and discards one object from each of several libraries, which makes the runtime load
 * their assemblies and run any constructors up front instead of on first use.
 */
namespace DalvaRel.Wpf.Preload;
public static class Preloader {
    /// <summary>
    /// Nothing is stored, so only the side effects of each construction and of the
    /// TelemetryEvent.Create call remain.
    /// </summary>
    public static void Load() {
        // DalvaRel.Wpf.Extensions
        new DalvaRel.Wpf.Extensions.WpfStylesPreload();
        // DalvaRel.Wpf.Styles
        new DalvaRel.Wpf.Styles.WpfStylesPreload();
        // DalvaRel.Wpf.Controls
        new DalvaRel.Wpf.Controls.Preload();
        // DalvaRel.Wpf.Common
        new DalvaRel.Wpf.Common.Preload();

        // Ac.WpfControls.IntegerUpDown
        new Ac.WpfControls.IntegerUpDown();
        // DalvaRel.TreeListViewControl.TreeListViewCustom.TextChangedBehavior
        new DalvaRel.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        // DalvaRel.HelpWindow.ToolTipModlessWindow.HelpItem
        new DalvaRel.HelpWindow.ToolTipModlessWindow.HelpItem();
        // DalvaRel.Microsoft.Xaml.Behaviors
        new DalvaRel.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        // DalvaRel.DataAnalytics
        DalvaRel.DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
