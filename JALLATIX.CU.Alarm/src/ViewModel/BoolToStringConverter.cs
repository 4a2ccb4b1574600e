/*
 * Converts a bool binding value into the lowercase strings "true" or "false" and converts such
 * strings back into a bool.
 */
namespace JALLATIX.CU.Alarm.ViewModel
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// BoolToStringConverter转换类
    /// </summary>
    public class BoolToStringConverter : IValueConverter
    {
        #region Constructors

        #endregion

        #region Methods
        #region public method
        /// <summary>
        /// 转换实现
        /// </summary>
        /// <param name="value">输入参数</param>
        /// <param name="targetType">目标类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化</param>
        /// <returns>各种控件显示</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast requires an actual bool: a null value or a value of another type
            // throws instead of converting.
            bool b = (bool)value;
            if (b)
            {
                return "true";
            }

            return "false";
        }
        
        #endregion

        #region private method
        /// <summary>
        /// 转换回来
        /// </summary>
        /// <param name="value">输入参数</param>
        /// <param name="targetType">目标类型</param>
        /// <param name="parameter">参数</param>
        /// <param name="culture">文化</param>
        /// <returns>各种控件显示</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a string becomes null, which Convert.ToBoolean(string) returns
            // as false. It parses "true" and "false" without regard to case and throws
            // FormatException for any other text.
            return System.Convert.ToBoolean(value as string);
        }
        #endregion
        #endregion
    }
}
