using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Syncfusion.SfPicker.XForms;

namespace JalleNex.Portable.Controls
{
    /// <summary>
    /// Date and time picker: columns day, month (pt-BR, three letters), year, hour and minute, the
    /// layout Util.CriaDataHotaField builds and Util.GetSelectedItems reads back.
    /// </summary>
    public class CustomDateTimePicker : SfPicker
    {
        public CustomDateTimePicker()
        {
            var culture = new CultureInfo("pt-BR");
            var ano = DateTime.Now.Year;

            ItemsSource = new ObservableCollection<object>
            {
                new ObservableCollection<object>(Enumerable.Range(1, 31).Select(d => (object)d.ToString("00"))),
                new ObservableCollection<object>(Enumerable.Range(1, 12).Select(m => (object)culture.DateTimeFormat.GetMonthName(m).Substring(0, 3))),
                new ObservableCollection<object>(Enumerable.Range(ano - 5, 11).Select(a => (object)a.ToString())),
                new ObservableCollection<object>(Enumerable.Range(0, 24).Select(h => (object)h.ToString("00"))),
                new ObservableCollection<object>(Enumerable.Range(0, 60).Select(m => (object)m.ToString("00")))
            };
        }
    }
}
