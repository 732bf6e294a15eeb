using System;
using System.Globalization;
using System.Windows.Data;

namespace DalvaRel.Revit.ReinforcementTools.RebarHost.ViewModel
{
    /// <summary>
    /// Shows a configuration's deletion mark as Ja or Nej.
    /// </summary>
    public class RebarHostchecker : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is true ? "Ja" : "Nej";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
