/*
 * Dialog window that edits a RebarHostTypesConfig through the embedded LinkData control. OK calls
 * Persist on that configuration and closes with DialogResult true, while Cancel closes with false
 * and calls nothing. The window also binds the standard Help command, which WPF maps to F1 by
 * default, to open a help link.
 */
using System.Windows;
using System.Windows.Input;
using DalvaRel.Utilities.AppDomainUtils;
using DalvaRel.Utilities.WebUtils;
using DalvaRel.Wpf.Preload;
using DalvaRel.Revit.ReinforcementTools.RebarHost;
using DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel;

namespace DalvaRel.Revit.ReinforcementTools.Forms.BeamReinforcement.BeamLink
{
    /// <summary>
    /// Interaction logic for LinkWindow.xaml
    /// </summary>
    public partial class LinkWindow
    {
        public LinkWindow()
        {
            Preloader.Load();


            InitializeComponent();
            var helpBinding = new CommandBinding(ApplicationCommands.Help);
            helpBinding.CanExecute += CanHelpExecute;
            helpBinding.Executed += HelpExecuted;
            CommandBindings.Add(helpBinding);
        }
        public void SetTitle(string title)
        {
            Title = title;
        }

        public LinkWindow(RebarHostTypesConfig linkWindowVM, RebarHostAndConfigInfoVM selectedType = null) : this()
        {
            DataContext = linkWindowVM;
            // LinkData's DataContext is inherited from the window. SelectedType is only read in
            // LinkData's Loaded handler, so setting it here, before the window is shown, still
            // decides the first selection.
            LinkData.ConfigVM = linkWindowVM;
            LinkData.SelectedType = selectedType;
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            LinkData.ConfigVM?.Persist();
            DialogResult = true;
            Close();
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
        private void CanHelpExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            HttpLinkLauncher.OpenLink(ConfigAppDomain.GetHelpUrl(""));
        }
    }
}
