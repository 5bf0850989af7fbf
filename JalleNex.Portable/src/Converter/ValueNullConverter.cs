/*
 * Shows "-" in place of an empty value and turns "-" back into null, so a blank field comes back
 * as null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// An empty value (null or blank text) shows as "-".
    /// </summary>
    public class ValueNullConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Whitespace-only text also counts as empty; any other value passes through as the
            // same object, not as text.
            return value == null || string.IsNullOrWhiteSpace(value.ToString()) ? "-" : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() == "-" ? null : value;
        }
    }
}
