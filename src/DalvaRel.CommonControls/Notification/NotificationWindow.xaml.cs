using System.Windows;
using System.Windows.Shell;
using System.Windows.Threading;

namespace DalvaRel.CommonControls.Notification;

public partial class NotificationWindow : Window
{
    //1. 초기 실행
    public NotificationWindow()
    {
        // Loads the XAML layout; named elements stay null until this runs.
        InitializeComponent();
    }
}
