// Stand-in for Syncfusion.SfCalendar.XForms.CalendarInlineEvent, CalendarEventCollection, MonthViewSettings
// and InlineItemTappedEventArgs (Syncfusion.SfCalendar.XForms): the events a calendar lists, and how
// their rows are drawn.
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfCalendar.XForms
{
    public enum InlineViewMode
    {
        Inline
    }

    public class CalendarInlineEvent
    {
        public string Subject { get; set; }
        public Color Color { get; set; } = Color.Default;
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }

    public class CalendarEventCollection : ObservableCollection<CalendarInlineEvent>
    {
    }

    public class InlineItemTappedEventArgs : EventArgs
    {
        public CalendarInlineEvent InlineEvent { get; internal set; }
    }

    public class MonthViewSettings : BindableObject
    {
        /// <summary>
        /// DateSelectionColor is stored but never read here, because no date cells are drawn; the
        /// library colors the selected date with it.
        /// </summary>
        public static readonly BindableProperty DateSelectionColorProperty =
            BindableProperty.Create(nameof(DateSelectionColor), typeof(Color), typeof(MonthViewSettings), Color.Default);

        public static readonly BindableProperty InlineItemTemplateProperty =
            BindableProperty.Create(nameof(InlineItemTemplate), typeof(DataTemplate), typeof(MonthViewSettings), null,
                propertyChanged: (b, o, n) => ((MonthViewSettings)b).Owner?.Rebuild());

        internal SfCalendar Owner;

        public Color DateSelectionColor
        {
            get => (Color)GetValue(DateSelectionColorProperty);
            set => SetValue(DateSelectionColorProperty, value);
        }

        public DataTemplate InlineItemTemplate
        {
            get => (DataTemplate)GetValue(InlineItemTemplateProperty);
            set => SetValue(InlineItemTemplateProperty, value);
        }
    }
}
