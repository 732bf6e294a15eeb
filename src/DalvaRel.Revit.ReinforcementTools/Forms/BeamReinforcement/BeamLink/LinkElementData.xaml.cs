/*
 * Code-behind for a list-and-details control. A list box of RebarHostAndConfigInfoVM items comes
 * from the DataContext, and two detail panels get their DataContext from the selected item. The
 * configuration and an optional preselected item are given to the second constructor or set
 * through the properties before the control loads, and the Loaded handler then picks the first
 * selection.
 */
using System.Windows;
using System.Windows.Controls;
using DalvaRel.Revit.ReinforcementTools.RebarHost;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink;

/// <summary>
/// Interaction logic for LinkElementData.xaml
/// </summary>
public partial class LinkElementData : UserControl
{
    public LinkElementData()
    {
        InitializeComponent();
    }

    public RebarHostTypesConfig ConfigVM { get; set; }
    public RebarHostAndConfigInfoVM SelectedType { get; set; }

    public LinkElementData(RebarHostTypesConfig configVM, RebarHostAndConfigInfoVM selectedType = null) : this()
    {
        SelectedType = selectedType;
        ConfigVM = configVM;
        DataContext = ConfigVM;
    }

    private void OnTreeSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            // SelectionChanged bubbles, so this check ignores selection events coming from nested
            // selectors that are not a ListBox.
            if(e.Source is ListBox)
            {
                var item = listBox.SelectedItem as RebarHostAndConfigInfoVM;
                if (item != null)
                {
                    HostTypeInformation.DataContext = item.RebartHostTypeInfo;
                    RebarConfigInfo.DataContext = item.ConfigInfo;
                }
            }
        }
        catch
        {
        }
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        try
        {
            // Index 0 is selected first, so the detail panels are filled even when no SelectedType
            // was given.
            listBox.SelectedIndex = 0;
            if (SelectedType != null)
            {
                listBox.SelectedItem = SelectedType;
            }
        }
        catch
        {
        }
    }
}
