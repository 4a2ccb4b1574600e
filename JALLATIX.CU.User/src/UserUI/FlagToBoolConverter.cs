using System;
using System.Globalization;
using System.Windows.Data;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>Shows a "1"/"0" flag of the password rule as a check box state.</summary>
    public class FlagToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return "1".Equals(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return true.Equals(value) ? "1" : "0";
        }
    }
}
