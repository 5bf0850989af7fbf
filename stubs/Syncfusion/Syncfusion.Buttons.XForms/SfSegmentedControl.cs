// Stand-in for Syncfusion.XForms.Buttons.SfSegmentedControl (Syncfusion.Buttons.XForms): one core Button
// per item of ItemsSource in a row; a tap sets SelectedIndex (two-way by default), and the selected
// segment's text is marked with a tick.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum SelectionIndicatorPosition
    {
        Border
    }

    // Stand-in for Syncfusion.XForms.Buttons.SelectionIndicatorSettings (Syncfusion.Buttons.XForms).
    public class SelectionIndicatorSettings : BindableObject
    {
        public static readonly BindableProperty ColorProperty =
            BindableProperty.Create(nameof(Color), typeof(Color), typeof(SelectionIndicatorSettings), Color.Default);

        public static readonly BindableProperty PositionProperty =
            BindableProperty.Create(nameof(Position), typeof(SelectionIndicatorPosition), typeof(SelectionIndicatorSettings), SelectionIndicatorPosition.Border);

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public SelectionIndicatorPosition Position
        {
            get => (SelectionIndicatorPosition)GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }
    }

    /// <summary>
    /// Like SfChipGroup, a change to the items, the collection or the segment styling clears the
    /// row and builds all the segments again. Each segment's tap writes its zero-based position to
    /// SelectedIndex, whose change handler rebuilds the row. With the default of -1, or any index
    /// past the last item, no segment is marked. Items are shown through Convert.ToString, with no
    /// display path.
    /// </summary>
    public class SfSegmentedControl : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfSegmentedControl), null,
                propertyChanged: (b, o, n) => ((SfSegmentedControl)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfSegmentedControl), -1, BindingMode.TwoWay, propertyChanged: Rebuild);

        /// <summary>
        /// BorderColor has no change handler and is never drawn in this stub, while the library
        /// draws it around the control.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(SfSegmentedControl), Color.Default);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(SfSegmentedControl), Color.Default, propertyChanged: Rebuild);

        public static readonly BindableProperty SegmentBorderColorProperty =
            BindableProperty.Create(nameof(SegmentBorderColor), typeof(Color), typeof(SfSegmentedControl), Color.Default, propertyChanged: Rebuild);

        public static readonly BindableProperty SegmentCornerRadiusProperty =
            BindableProperty.Create(nameof(SegmentCornerRadius), typeof(double), typeof(SfSegmentedControl), 0d, propertyChanged: Rebuild);

        public static readonly BindableProperty SegmentHeightProperty =
            BindableProperty.Create(nameof(SegmentHeight), typeof(double), typeof(SfSegmentedControl), -1d, propertyChanged: Rebuild);

        public static readonly BindableProperty SegmentPaddingProperty =
            BindableProperty.Create(nameof(SegmentPadding), typeof(double), typeof(SfSegmentedControl), 0d, propertyChanged: Rebuild);

        /// <summary>
        /// The selected segment's border takes this object's Color, and it falls back to
        /// SegmentBorderColor only when the settings are null. Changing Color on the settings
        /// object already set does not rebuild the row.
        /// </summary>
        public static readonly BindableProperty SelectionIndicatorSettingsProperty =
            BindableProperty.Create(nameof(SelectionIndicatorSettings), typeof(SelectionIndicatorSettings), typeof(SfSegmentedControl), null,
                defaultValueCreator: b => new SelectionIndicatorSettings(), propertyChanged: Rebuild);

        readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0 };

        public SfSegmentedControl()
        {
            Content = row;
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public Color FontColor
        {
            get => (Color)GetValue(FontColorProperty);
            set => SetValue(FontColorProperty, value);
        }

        public Color SegmentBorderColor
        {
            get => (Color)GetValue(SegmentBorderColorProperty);
            set => SetValue(SegmentBorderColorProperty, value);
        }

        public double SegmentCornerRadius
        {
            get => (double)GetValue(SegmentCornerRadiusProperty);
            set => SetValue(SegmentCornerRadiusProperty, value);
        }

        public double SegmentHeight
        {
            get => (double)GetValue(SegmentHeightProperty);
            set => SetValue(SegmentHeightProperty, value);
        }

        public double SegmentPadding
        {
            get => (double)GetValue(SegmentPaddingProperty);
            set => SetValue(SegmentPaddingProperty, value);
        }

        public SelectionIndicatorSettings SelectionIndicatorSettings
        {
            get => (SelectionIndicatorSettings)GetValue(SelectionIndicatorSettingsProperty);
            set => SetValue(SelectionIndicatorSettingsProperty, value);
        }

        static void Rebuild(BindableObject b, object o, object n) => ((SfSegmentedControl)b).Rebuild();

        void OnItemsSourceChanged(IEnumerable old, IEnumerable source)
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
            row.Children.Clear();
            if (ItemsSource == null)
                return;
            var index = 0;
            foreach (var item in ItemsSource)
            {
                var position = index++;
                var selected = position == SelectedIndex;
                var segment = new Button
                {
                    Text = (selected ? SfChipGroup.SelectedMark : "") + Convert.ToString(item, CultureInfo.CurrentCulture),
                    TextColor = FontColor,
                    BorderColor = selected ? SelectionIndicatorSettings?.Color ?? SegmentBorderColor : SegmentBorderColor,
                    CornerRadius = (int)SegmentCornerRadius,
                    Padding = new Thickness(SegmentPadding)
                };
                if (SegmentHeight > 0)
                    segment.HeightRequest = SegmentHeight;
                segment.Clicked += (s, e) => SelectedIndex = position;
                row.Children.Add(segment);
            }
        }
    }
}
