using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>An image key (as "Arming_Menu_1") to the image Images/key.png of this assembly.</summary>
    public class ImageKeyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var key = value as string;
            return string.IsNullOrEmpty(key) ? null : new BitmapImage(new Uri("pack://application:,,,/JALLATIX.CU.Common;component/Images/" + key + ".png"));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
