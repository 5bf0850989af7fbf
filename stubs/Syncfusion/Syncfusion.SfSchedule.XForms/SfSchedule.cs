// Stand-in for Syncfusion.SfSchedule.XForms.SfSchedule (Syncfusion.SfSchedule.XForms): the appointments of
// DataSource in start-time order as rows, each made from AppointmentTemplate with the appointment as
// BindingContext (or a Label "start - subject" read through AppointmentMapping). Tapping a row raises
// CellTapped with that appointment. The list follows changes of the collection.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace Syncfusion.SfSchedule.XForms
{
    public enum ScheduleView
    {
        DayView
    }

    public class CellTappedEventArgs : EventArgs
    {
        public object Appointment { get; internal set; }
    }

    public class ScheduleAppointmentMapping : BindableObject
    {
        public static readonly BindableProperty SubjectMappingProperty =
            BindableProperty.Create(nameof(SubjectMapping), typeof(string), typeof(ScheduleAppointmentMapping), null);

        /// <summary>
        /// ColorMapping and EndTimeMapping are never read in this stub, so rows take no colour or
        /// duration from them, while the real control draws each appointment in its mapped colour
        /// over its start-to-end span.
        /// </summary>
        public static readonly BindableProperty ColorMappingProperty =
            BindableProperty.Create(nameof(ColorMapping), typeof(string), typeof(ScheduleAppointmentMapping), null);

        public static readonly BindableProperty StartTimeMappingProperty =
            BindableProperty.Create(nameof(StartTimeMapping), typeof(string), typeof(ScheduleAppointmentMapping), null);

        public static readonly BindableProperty EndTimeMappingProperty =
            BindableProperty.Create(nameof(EndTimeMapping), typeof(string), typeof(ScheduleAppointmentMapping), null);

        public string SubjectMapping
        {
            get => (string)GetValue(SubjectMappingProperty);
            set => SetValue(SubjectMappingProperty, value);
        }

        public string ColorMapping
        {
            get => (string)GetValue(ColorMappingProperty);
            set => SetValue(ColorMappingProperty, value);
        }

        public string StartTimeMapping
        {
            get => (string)GetValue(StartTimeMappingProperty);
            set => SetValue(StartTimeMappingProperty, value);
        }

        public string EndTimeMapping
        {
            get => (string)GetValue(EndTimeMappingProperty);
            set => SetValue(EndTimeMappingProperty, value);
        }
    }

    public class SfSchedule : ContentView
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfSchedule), null,
                propertyChanged: (b, o, n) => ((SfSchedule)b).OnDataSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty AppointmentTemplateProperty =
            BindableProperty.Create(nameof(AppointmentTemplate), typeof(DataTemplate), typeof(SfSchedule), null, propertyChanged: Rebuild);

        public static readonly BindableProperty AppointmentMappingProperty =
            BindableProperty.Create(nameof(AppointmentMapping), typeof(ScheduleAppointmentMapping), typeof(SfSchedule), null, propertyChanged: Rebuild);

        /// <summary>
        /// ScheduleView is stored but ignored here, so every view is the same flat list of rows,
        /// while the real control lays appointments out on a day timeline.
        /// </summary>
        public static readonly BindableProperty ScheduleViewProperty =
            BindableProperty.Create(nameof(ScheduleView), typeof(ScheduleView), typeof(SfSchedule), ScheduleView.DayView);

        /// <summary>
        /// HeaderHeight is stored but never read in this stub, while the real control uses it to
        /// size its header.
        /// </summary>
        public static readonly BindableProperty HeaderHeightProperty =
            BindableProperty.Create(nameof(HeaderHeight), typeof(double), typeof(SfSchedule), -1d);

        public static readonly BindableProperty LocaleProperty =
            BindableProperty.Create(nameof(Locale), typeof(string), typeof(SfSchedule), null, propertyChanged: Rebuild);

        /// <summary>
        /// ScheduleHeaderDateFormat is stored but never read in this stub, while the real control
        /// uses it to format the date in its header.
        /// </summary>
        public static readonly BindableProperty ScheduleHeaderDateFormatProperty =
            BindableProperty.Create(nameof(ScheduleHeaderDateFormat), typeof(string), typeof(SfSchedule), null);

        readonly StackLayout rows = new StackLayout();

        public SfSchedule()
        {
            Content = new ScrollView { Content = rows };
        }

        public event EventHandler<CellTappedEventArgs> CellTapped;

        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        public DataTemplate AppointmentTemplate
        {
            get => (DataTemplate)GetValue(AppointmentTemplateProperty);
            set => SetValue(AppointmentTemplateProperty, value);
        }

        public ScheduleAppointmentMapping AppointmentMapping
        {
            get => (ScheduleAppointmentMapping)GetValue(AppointmentMappingProperty);
            set => SetValue(AppointmentMappingProperty, value);
        }

        public ScheduleView ScheduleView
        {
            get => (ScheduleView)GetValue(ScheduleViewProperty);
            set => SetValue(ScheduleViewProperty, value);
        }

        public double HeaderHeight
        {
            get => (double)GetValue(HeaderHeightProperty);
            set => SetValue(HeaderHeightProperty, value);
        }

        public string Locale
        {
            get => (string)GetValue(LocaleProperty);
            set => SetValue(LocaleProperty, value);
        }

        public string ScheduleHeaderDateFormat
        {
            get => (string)GetValue(ScheduleHeaderDateFormatProperty);
            set => SetValue(ScheduleHeaderDateFormatProperty, value);
        }

        static void Rebuild(BindableObject b, object o, object n) => ((SfSchedule)b).Rebuild();

        void OnDataSourceChanged(IEnumerable old, IEnumerable source)
        {
            if (old is INotifyCollectionChanged oldNotifier)
                oldNotifier.CollectionChanged -= OnCollectionChanged;
            if (source is INotifyCollectionChanged notifier)
                notifier.CollectionChanged += OnCollectionChanged;
            Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        void Rebuild()
        {
            rows.Children.Clear();
            if (DataSource == null)
                return;
            var mapping = AppointmentMapping;
            var items = DataSource.Cast<object>()
                .OrderBy(a => Read(a, mapping?.StartTimeMapping) as DateTime? ?? DateTime.MinValue)
                .ToList();
            foreach (var appointment in items)
            {
                var template = AppointmentTemplate is DataTemplateSelector selector ? selector.SelectTemplate(appointment, this) : AppointmentTemplate;
                var made = template?.CreateContent();
                var view = made as View ?? (made as ViewCell)?.View ?? new Label { Text = Describe(appointment, mapping) };
                view.BindingContext = appointment;
                var tap = new TapGestureRecognizer();
                tap.Tapped += (s, e) => CellTapped?.Invoke(this, new CellTappedEventArgs { Appointment = appointment });
                view.GestureRecognizers.Add(tap);
                rows.Children.Add(view);
            }
        }

        string Describe(object appointment, ScheduleAppointmentMapping mapping)
        {
            var culture = string.IsNullOrEmpty(Locale) ? CultureInfo.CurrentCulture : new CultureInfo(Locale);
            var start = Read(appointment, mapping?.StartTimeMapping) as DateTime?;
            var subject = Read(appointment, mapping?.SubjectMapping) ?? appointment;
            return (start.HasValue ? start.Value.ToString("g", culture) + " - " : "") + subject;
        }

        static object Read(object item, string property)
        {
            if (item == null || string.IsNullOrEmpty(property))
                return null;
            return item.GetType().GetRuntimeProperty(property)?.GetValue(item);
        }
    }
}
