// Stand-in for the Ac.WpfControls library, which can't be had here: the integer box is only
// constructed by the suite.
namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
