/*
 * Colours a quote's one-letter status for a binding, one way only: the colour text that
 * Funcoes.CorSituacaoOrcamento returns is parsed as hex into a Xamarin.Forms Color.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using JalleNex.Portable.ViewModels.Orcamento;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// The one-letter status of a quote shows as its colour (Funcoes.CorSituacaoOrcamento).
    /// </summary>
    public class SituacaoCorOrcamentoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-string value is passed on as an empty status.
            return Color.FromHex(Funcoes.CorSituacaoOrcamento(value as string ?? "").Cor);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
