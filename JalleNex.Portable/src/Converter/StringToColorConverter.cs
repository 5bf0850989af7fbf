using System;
using System.Globalization;
using Xamarin.Forms;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// A colour written as text ("#3a87ad", "Red") becomes a Color, or a brush when the target is a Brush (Ellipse.Fill).
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var texto = value as string;
            var cor = string.IsNullOrWhiteSpace(texto) ? Color.Default : (Color)new ColorTypeConverter().ConvertFromInvariantString(texto);
            return typeof(Brush).IsAssignableFrom(targetType) ? new SolidColorBrush(cor) : (object)cor;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Color cor ? cor.ToHex() : null;
        }
    }
}
