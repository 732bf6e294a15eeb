/*
 * Merges a XAML resource dictionary of tab templates into a TreeConfigMainWindow, with one method
 * per reinforcement kind: wall, beam, column and additional. Each method builds a pack URI into
 * this assembly's View subfolder for its kind. It then adds the loaded dictionary to the window's
 * merged dictionaries, so the window's tabs can find templates by key. Calling a method twice adds
 * the dictionary twice.
 */
using DalvaRel.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;
using System.Windows.Controls;

public static class TreeConfigWindowHelperRebar
{

    public static void SetWallTemplateDictionaries(TreeConfigMainWindow window)
    {
        // The pack URI resolves only while the DalvaRel.Revit.ReinforcementTools assembly is
        // loaded; a wrong path fails when the dictionary is created.
        var tabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\View\\Wall\\WallReinforcementTabTemplates.xaml",
                              UriKind.RelativeOrAbsolute)
        };
        // Merging keeps resources the window already has; for duplicate keys, a dictionary merged
        // later takes precedence over earlier ones.
        window.Resources.MergedDictionaries.Add(tabTemplates);

    }

    public static void SetBeamTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Same pattern as the wall method, pointing at the Beam subfolder.
        var tabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\View\\Beam\\BeamReinforcementTabTemplates.xaml",
                              UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);
    }

    public static void SetColumnTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Same pattern, pointing at the Column subfolder.
        var tabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\View\\Column\\ColumnReinforcementTabTemplates.xaml",
                              UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);
    }

    public static void SetAdditionalTemplateDictionaries(TreeConfigMainWindow window)
    {
        // Same pattern, pointing at the Additional subfolder.
        var tabTemplates = new ResourceDictionary()
        {
            Source = new Uri("pack://application:,,,/DalvaRel.Revit.ReinforcementTools;component\\View\\Additional\\AdditionalReinforcementTabTemplates.xaml",
                              UriKind.RelativeOrAbsolute)
        };
        window.Resources.MergedDictionaries.Add(tabTemplates);
    }
}
