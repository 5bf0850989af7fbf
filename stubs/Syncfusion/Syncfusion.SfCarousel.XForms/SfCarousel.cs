// Stand-in for Syncfusion.SfCarousel.XForms.SfCarousel (Syncfusion.SfCarousel.XForms): a horizontal
// ScrollView with one view per item of ItemsSource, made from ItemTemplate with the item as its
// BindingContext (rebuilt when the collection changes).
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.SfCarousel.XForms
{
    public enum ViewMode
    {
        Linear
    }

    public class SfCarousel : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfCarousel), null,
                propertyChanged: (b, o, n) => ((SfCarousel)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfCarousel), null, propertyChanged: Rebuild);

        public static readonly BindableProperty ItemHeightProperty =
            BindableProperty.Create(nameof(ItemHeight), typeof(int), typeof(SfCarousel), -1, propertyChanged: Rebuild);

        public static readonly BindableProperty ItemWidthProperty =
            BindableProperty.Create(nameof(ItemWidth), typeof(int), typeof(SfCarousel), -1, propertyChanged: Rebuild);

        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(int), typeof(SfCarousel), 0,
                propertyChanged: (b, o, n) => ((SfCarousel)b).row.Spacing = (int)n);

        /// <summary>
        /// ViewMode is stored but never read; items always lie in one scrolling row, which matches
        /// only the library's Linear mode.
        /// </summary>
        public static readonly BindableProperty ViewModeProperty =
            BindableProperty.Create(nameof(ViewMode), typeof(ViewMode), typeof(SfCarousel), ViewMode.Linear);

        readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal };

        public SfCarousel()
        {
            Content = new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = row };
        }

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int ItemHeight
        {
            get => (int)GetValue(ItemHeightProperty);
            set => SetValue(ItemHeightProperty, value);
        }

        public int ItemWidth
        {
            get => (int)GetValue(ItemWidthProperty);
            set => SetValue(ItemWidthProperty, value);
        }

        public int ItemSpacing
        {
            get => (int)GetValue(ItemSpacingProperty);
            set => SetValue(ItemSpacingProperty, value);
        }

        public ViewMode ViewMode
        {
            get => (ViewMode)GetValue(ViewModeProperty);
            set => SetValue(ViewModeProperty, value);
        }

        static void Rebuild(BindableObject b, object o, object n) => ((SfCarousel)b).Rebuild();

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
            foreach (var item in ItemsSource)
            {
                var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
                var made = template?.CreateContent();
                var view = made as View ?? (made as ViewCell)?.View ?? new Label { Text = item?.ToString() };
                view.BindingContext = item;
                if (ItemWidth > 0)
                    view.WidthRequest = ItemWidth;
                if (ItemHeight > 0)
                    view.HeightRequest = ItemHeight;
                row.Children.Add(view);
            }
        }
    }
}
