// Stand-in for Syncfusion.XForms.Buttons.SfChipGroup (Syncfusion.Buttons.XForms): one core Button per item
// of ItemsSource (text from DisplayMemberPath) in ChipLayout; with Type Filter a tap selects that item
// as SelectedItem (two-way by default), and the selected chip's text is marked with a tick.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum SfChipsType
    {
        Filter
    }

    /// <summary>
    /// A change to the items, the source collection, the display path, the selection or any chip
    /// styling clears the layout in Content and creates every chip again, so no chip is updated in
    /// place. A tap writes that chip's item to SelectedItem, and that property's change handler
    /// rebuilds the chips and moves the tick. Tapping the selected chip again leaves it selected.
    /// Replacing ChipLayout empties the old layout before the new one becomes Content.
    /// </summary>
    public class SfChipGroup : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfChipGroup), null,
                propertyChanged: (b, o, n) => ((SfChipGroup)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfChipGroup), null, propertyChanged: Rebuild);

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfChipGroup), null, BindingMode.TwoWay, propertyChanged: Rebuild);

        /// <summary>
        /// Type is stored but never read here, and this enum holds only Filter, unlike the
        /// library's SfChipsType, which also has other chip types.
        /// </summary>
        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(SfChipsType), typeof(SfChipGroup), SfChipsType.Filter);

        public static readonly BindableProperty ChipLayoutProperty =
            BindableProperty.Create(nameof(ChipLayout), typeof(Layout<View>), typeof(SfChipGroup), null,
                propertyChanged: (b, o, n) => ((SfChipGroup)b).OnChipLayoutChanged((Layout<View>)o));

        public static readonly BindableProperty ChipBackgroundColorProperty =
            BindableProperty.Create(nameof(ChipBackgroundColor), typeof(Color), typeof(SfChipGroup), Color.Default, propertyChanged: Rebuild);

        public static readonly BindableProperty SelectedChipBackgroundColorProperty =
            BindableProperty.Create(nameof(SelectedChipBackgroundColor), typeof(Color), typeof(SfChipGroup), Color.Default, propertyChanged: Rebuild);

        public static readonly BindableProperty ChipTextColorProperty =
            BindableProperty.Create(nameof(ChipTextColor), typeof(Color), typeof(SfChipGroup), Color.Default, propertyChanged: Rebuild);

        public static readonly BindableProperty ChipTextSizeProperty =
            BindableProperty.Create(nameof(ChipTextSize), typeof(double), typeof(SfChipGroup), -1d, propertyChanged: Rebuild);

        public static readonly BindableProperty ChipPaddingProperty =
            BindableProperty.Create(nameof(ChipPadding), typeof(Thickness), typeof(SfChipGroup), default(Thickness), propertyChanged: Rebuild);

        /// <summary>
        /// No chip uses this color in this stub, while the library uses it to color the selection
        /// indicator.
        /// </summary>
        public static readonly BindableProperty SelectionIndicatorColorProperty =
            BindableProperty.Create(nameof(SelectionIndicatorColor), typeof(Color), typeof(SfChipGroup), Color.Default);

        internal const string SelectedMark = "\u2713 ";

        public SfChipGroup()
        {
            Content = new FlexLayout { Wrap = FlexWrap.Wrap };
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public string DisplayMemberPath
        {
            get => (string)GetValue(DisplayMemberPathProperty);
            set => SetValue(DisplayMemberPathProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public SfChipsType Type
        {
            get => (SfChipsType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public Layout<View> ChipLayout
        {
            get => (Layout<View>)GetValue(ChipLayoutProperty);
            set => SetValue(ChipLayoutProperty, value);
        }

        public Color ChipBackgroundColor
        {
            get => (Color)GetValue(ChipBackgroundColorProperty);
            set => SetValue(ChipBackgroundColorProperty, value);
        }

        public Color SelectedChipBackgroundColor
        {
            get => (Color)GetValue(SelectedChipBackgroundColorProperty);
            set => SetValue(SelectedChipBackgroundColorProperty, value);
        }

        public Color ChipTextColor
        {
            get => (Color)GetValue(ChipTextColorProperty);
            set => SetValue(ChipTextColorProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double ChipTextSize
        {
            get => (double)GetValue(ChipTextSizeProperty);
            set => SetValue(ChipTextSizeProperty, value);
        }

        public Thickness ChipPadding
        {
            get => (Thickness)GetValue(ChipPaddingProperty);
            set => SetValue(ChipPaddingProperty, value);
        }

        public Color SelectionIndicatorColor
        {
            get => (Color)GetValue(SelectionIndicatorColorProperty);
            set => SetValue(SelectionIndicatorColorProperty, value);
        }

        static void Rebuild(BindableObject b, object o, object n) => ((SfChipGroup)b).Rebuild();

        void OnItemsSourceChanged(IEnumerable old, IEnumerable source)
        {
            if (old is INotifyCollectionChanged oldNotifier)
                oldNotifier.CollectionChanged -= OnCollectionChanged;
            if (source is INotifyCollectionChanged notifier)
                notifier.CollectionChanged += OnCollectionChanged;
            Rebuild();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

        void OnChipLayoutChanged(Layout<View> old)
        {
            old?.Children.Clear();
            Content = ChipLayout ?? new FlexLayout { Wrap = FlexWrap.Wrap };
            Rebuild();
        }

        void Rebuild()
        {
            var layout = (Layout<View>)Content;
            layout.Children.Clear();
            if (ItemsSource == null)
                return;
            foreach (var item in ItemsSource)
            {
                var selected = Equals(item, SelectedItem);
                var chip = new Button
                {
                    Text = (selected ? SelectedMark : "") + Display(item),
                    Padding = ChipPadding,
                    TextColor = ChipTextColor,
                    BackgroundColor = selected ? SelectedChipBackgroundColor : ChipBackgroundColor
                };
                if (ChipTextSize > 0)
                    chip.FontSize = ChipTextSize;
                var chosen = item;
                chip.Clicked += (s, e) => SelectedItem = chosen;
                layout.Children.Add(chip);
            }
        }

        string Display(object item)
        {
            var path = DisplayMemberPath;
            if (item != null && !string.IsNullOrEmpty(path))
            {
                var property = item.GetType().GetRuntimeProperty(path);
                if (property != null)
                    return Convert.ToString(property.GetValue(item), CultureInfo.CurrentCulture);
            }
            return Convert.ToString(item, CultureInfo.CurrentCulture);
        }
    }
}
