using System;
using System.Globalization;
using Xamarin.Forms;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// A number above zero is true; zero, a negative number or no value is false.
    /// </summary>
    public class IntToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null && System.Convert.ToInt32(value, CultureInfo.InvariantCulture) > 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? 1 : 0;
        }
    }
}
