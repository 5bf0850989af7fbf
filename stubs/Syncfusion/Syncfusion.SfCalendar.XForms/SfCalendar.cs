// Stand-in for Syncfusion.SfCalendar.XForms.SfCalendar (Syncfusion.SfCalendar.XForms): a month view drawn as
// rows: the HeaderView (or a Label with the month), then for each day of the displayed month that has
// events in DataSource a Label with the date and one row per event (MonthViewSettings.InlineItemTemplate
// with the event as BindingContext, or a Label); tapping an event raises InlineItemTapped.
// Forward()/Backward() or MoveToDate change the displayed month; the new month's first day goes back
// to MoveToDate (two-way by default) and MonthChangedCommand runs.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.SfCalendar.XForms
{
    /// <summary>
    /// Only days that have events get rows here, and no tap is needed to show them; the library's
    /// month view draws a grid of all the month's dates.
    /// </summary>
    public class SfCalendar : ContentView
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(CalendarEventCollection), typeof(SfCalendar), null,
                propertyChanged: (b, o, n) => ((SfCalendar)b).OnDataSourceChanged((CalendarEventCollection)o, (CalendarEventCollection)n));

        public static readonly BindableProperty MoveToDateProperty =
            BindableProperty.Create(nameof(MoveToDate), typeof(DateTime), typeof(SfCalendar), default(DateTime), BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfCalendar)b).ShowMonth((DateTime)n), defaultValueCreator: b => DateTime.Today);

        public static readonly BindableProperty MonthChangedCommandProperty =
            BindableProperty.Create(nameof(MonthChangedCommand), typeof(ICommand), typeof(SfCalendar), null);

        /// <summary>
        /// HeaderHeight and InlineViewMode are stored but never read here, so the header keeps its
        /// natural height.
        /// </summary>
        public static readonly BindableProperty HeaderHeightProperty =
            BindableProperty.Create(nameof(HeaderHeight), typeof(double), typeof(SfCalendar), -1d);

        public static readonly BindableProperty InlineViewModeProperty =
            BindableProperty.Create(nameof(InlineViewMode), typeof(InlineViewMode), typeof(SfCalendar), InlineViewMode.Inline);

        public static readonly BindableProperty ShowInlineEventsProperty =
            BindableProperty.Create(nameof(ShowInlineEvents), typeof(bool), typeof(SfCalendar), false,
                propertyChanged: (b, o, n) => ((SfCalendar)b).Rebuild());

        public static readonly BindableProperty HeaderViewProperty =
            BindableProperty.Create(nameof(HeaderView), typeof(View), typeof(SfCalendar), null,
                propertyChanged: (b, o, n) => ((SfCalendar)b).header.Content = (View)n ?? ((SfCalendar)b).monthLabel);

        public static readonly BindableProperty MonthViewSettingsProperty =
            BindableProperty.Create(nameof(MonthViewSettings), typeof(MonthViewSettings), typeof(SfCalendar), null,
                propertyChanged: (b, o, n) => ((SfCalendar)b).OnSettingsChanged((MonthViewSettings)o, (MonthViewSettings)n),
                defaultValueCreator: b => new MonthViewSettings { Owner = (SfCalendar)b });

        readonly ContentView header = new ContentView();
        readonly Label monthLabel = new Label { FontAttributes = FontAttributes.Bold };
        readonly StackLayout rows = new StackLayout();
        DateTime displayDate = FirstDay(DateTime.Today);

        public SfCalendar()
        {
            header.Content = monthLabel;
            Content = new StackLayout { Children = { header, new ScrollView { Content = rows } } };
            Rebuild();
        }

        public event EventHandler<InlineItemTappedEventArgs> InlineItemTapped;

        public CalendarEventCollection DataSource
        {
            get => (CalendarEventCollection)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        public DateTime MoveToDate
        {
            get => (DateTime)GetValue(MoveToDateProperty);
            set => SetValue(MoveToDateProperty, value);
        }

        public ICommand MonthChangedCommand
        {
            get => (ICommand)GetValue(MonthChangedCommandProperty);
            set => SetValue(MonthChangedCommandProperty, value);
        }

        public double HeaderHeight
        {
            get => (double)GetValue(HeaderHeightProperty);
            set => SetValue(HeaderHeightProperty, value);
        }

        public InlineViewMode InlineViewMode
        {
            get => (InlineViewMode)GetValue(InlineViewModeProperty);
            set => SetValue(InlineViewModeProperty, value);
        }

        public bool ShowInlineEvents
        {
            get => (bool)GetValue(ShowInlineEventsProperty);
            set => SetValue(ShowInlineEventsProperty, value);
        }

        public View HeaderView
        {
            get => (View)GetValue(HeaderViewProperty);
            set => SetValue(HeaderViewProperty, value);
        }

        public MonthViewSettings MonthViewSettings
        {
            get => (MonthViewSettings)GetValue(MonthViewSettingsProperty);
            set => SetValue(MonthViewSettingsProperty, value);
        }

        public DateTime DisplayDate => displayDate;

        public void Forward() => ShowMonth(displayDate.AddMonths(1));

        public void Backward() => ShowMonth(displayDate.AddMonths(-1));

        static DateTime FirstDay(DateTime date) => new DateTime(date.Year, date.Month, 1);

        void ShowMonth(DateTime date)
        {
            var month = FirstDay(date);
            if (month == displayDate)
                return;
            displayDate = month;
            if (FirstDay(MoveToDate) != month)
                MoveToDate = month;
            Rebuild();
            var command = MonthChangedCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        void OnSettingsChanged(MonthViewSettings old, MonthViewSettings settings)
        {
            if (old != null)
                old.Owner = null;
            if (settings != null)
                settings.Owner = this;
            Rebuild();
        }

        void OnDataSourceChanged(CalendarEventCollection old, CalendarEventCollection source)
        {
            if (old != null)
                old.CollectionChanged -= OnCollectionChanged;
            if (source != null)
                source.CollectionChanged += OnCollectionChanged;
            Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        internal void Rebuild()
        {
            monthLabel.Text = displayDate.ToString("MMMM yyyy", CultureInfo.CurrentCulture);
            rows.Children.Clear();
            if (DataSource == null || !ShowInlineEvents)
                return;
            var next = displayDate.AddMonths(1);
            var days = DataSource
                .Where(e => e != null && e.StartTime < next && (e.EndTime >= displayDate || e.StartTime >= displayDate))
                .OrderBy(e => e.StartTime)
                .GroupBy(e => e.StartTime < displayDate ? displayDate : e.StartTime.Date);
            foreach (var day in days)
            {
                rows.Children.Add(new Label { Text = day.Key.ToString("D", CultureInfo.CurrentCulture), FontAttributes = FontAttributes.Bold });
                foreach (var inlineEvent in day)
                    rows.Children.Add(MakeRow(inlineEvent));
            }
        }

        View MakeRow(CalendarInlineEvent inlineEvent)
        {
            var template = MonthViewSettings?.InlineItemTemplate;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(inlineEvent, this);
            var made = template?.CreateContent();
            var view = made as View ?? (made as ViewCell)?.View ?? new Label
            {
                Text = inlineEvent.StartTime.ToString("t", CultureInfo.CurrentCulture) + " " + inlineEvent.Subject
            };
            view.BindingContext = inlineEvent;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => InlineItemTapped?.Invoke(this, new InlineItemTappedEventArgs { InlineEvent = inlineEvent });
            view.GestureRecognizers.Add(tap);
            return view;
        }
    }
}
