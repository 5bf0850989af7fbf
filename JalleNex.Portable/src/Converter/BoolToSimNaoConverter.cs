/*
 * Maps a bool to "Sim" or "Não" for display and reads that text back.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// true shows as "Sim" and false as "Não".
    /// </summary>
    public class BoolToSimNaoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? "Sim" : "Não";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the exact text "Sim" yields true; null, other casing or any other text yields
            // false.
            return value as string == "Sim";
        }
    }
}
