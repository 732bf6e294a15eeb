// Stand-in for the DalvaRel.DataAnalytics client: the analytics service is not rebuilt and
// nothing is sent, so a window is tracked by nothing.
using System.Windows;

namespace DalvaRel.DataAnalytics.GoogleAnalytics
{
    public static class Ga4TrackerHelper
    {
        public static void AttachGATrakcingToWindow(Window window, bool isEnabled)
        {
        }
    }
}
