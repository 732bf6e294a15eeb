using System;
using System.IO;
using System.Windows;
using System.Xml.Linq;
using DalvaRel.DataAnalytics.GoogleAnalytics;

namespace DalvaRel.Common.UI;

public static class ConfigurabelWindowSettingsAutomatic {
    /// <summary>
    /// With isWithSetting, the window's size and position are restored from the settings file of
    /// that name in the user's settings folder, and saved to it when the window closes. With
    /// isWithAnalytics, the window is reported to analytics.
    /// </summary>
    public static void BindWindowSettingsToFile(Window window, string fileName, bool isWithSetting, bool isWithAnalytics) {
        if (isWithSetting) {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DalvaRel", fileName);
            if (File.Exists(path)) {
                var settings = XElement.Load(path);
                window.WindowStartupLocation = WindowStartupLocation.Manual;
                window.Left = (double)settings.Attribute("Left");
                window.Top = (double)settings.Attribute("Top");
                window.Width = (double)settings.Attribute("Width");
                window.Height = (double)settings.Attribute("Height");
            }

            window.Closed += (sender, e) => {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                new XElement("WindowSettings",
                    new XAttribute("Left", window.Left),
                    new XAttribute("Top", window.Top),
                    new XAttribute("Width", window.Width),
                    new XAttribute("Height", window.Height)).Save(path);
            };
        }

        if (isWithAnalytics) {
            Ga4TrackerHelper.AttachGATrakcingToWindow(window, true);
        }
    }
}
