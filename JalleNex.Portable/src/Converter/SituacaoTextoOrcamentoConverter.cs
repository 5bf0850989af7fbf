/*
 * Turns a bound status into display text through Funcoes.CorSituacaoOrcamento; works one way only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using JalleNex.Portable.ViewModels.Orcamento;

namespace JalleNex.Portable.Converter
{
    /// <summary>
    /// The one-letter status of a quote shows as its name (Funcoes.CorSituacaoOrcamento).
    /// </summary>
    public class SituacaoTextoOrcamentoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-string value is passed on as an empty string, so the lookup never gets
            // null.
            return Funcoes.CorSituacaoOrcamento(value as string ?? "").Situacao;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Converting the text back throws, so bind this converter one way only.
            throw new NotSupportedException();
        }
    }
}
