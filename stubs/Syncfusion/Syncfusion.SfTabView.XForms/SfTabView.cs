// Stand-in for Syncfusion.XForms.TabView.SfTabView and SfTabItem (Syncfusion.SfTabView.XForms): a row of
// tab headers (a core Button with the item's Title, or the item's HeaderContent view made tappable)
// above the Content of the selected item; tapping a header selects its item. The selected Title is
// marked with a tick.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    public enum TabHeaderPosition
    {
        Top
    }

    public class SfTabItem : BindableObject
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(SfTabItem), null, propertyChanged: Changed);

        public static readonly BindableProperty TitleFontAttributesProperty =
            BindableProperty.Create(nameof(TitleFontAttributes), typeof(FontAttributes), typeof(SfTabItem), FontAttributes.None, propertyChanged: Changed);

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(SfTabItem), null, propertyChanged: Changed);

        public static readonly BindableProperty HeaderContentProperty =
            BindableProperty.Create(nameof(HeaderContent), typeof(View), typeof(SfTabItem), null, propertyChanged: Changed);

        internal SfTabView Owner;

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public FontAttributes TitleFontAttributes
        {
            get => (FontAttributes)GetValue(TitleFontAttributesProperty);
            set => SetValue(TitleFontAttributesProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public View HeaderContent
        {
            get => (View)GetValue(HeaderContentProperty);
            set => SetValue(HeaderContentProperty, value);
        }

        static void Changed(BindableObject b, object o, object n) => ((SfTabItem)b).Owner?.Rebuild();
    }

    public class TabItemCollection : ObservableCollection<SfTabItem>
    {
    }

    [ContentProperty(nameof(Items))]
    public class SfTabView : ContentView
    {
        /// <summary>
        /// TabHeaderPosition is stored but never read here, so headers always sit above the body,
        /// while the real control places the header strip by this value.
        /// </summary>
        public static readonly BindableProperty TabHeaderPositionProperty =
            BindableProperty.Create(nameof(TabHeaderPosition), typeof(TabHeaderPosition), typeof(SfTabView), TabHeaderPosition.Top);

        /// <summary>
        /// VisibleHeaderCount is stored but never read in this stub, so every header takes its own
        /// width, while the real control fits that many headers across its width.
        /// </summary>
        public static readonly BindableProperty VisibleHeaderCountProperty =
            BindableProperty.Create(nameof(VisibleHeaderCount), typeof(int), typeof(SfTabView), -1);

        const string SelectedMark = "\u2713 ";
        readonly StackLayout headers = new StackLayout { Orientation = StackOrientation.Horizontal };
        readonly ContentView body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };
        int selectedIndex;

        public SfTabView()
        {
            Items = new TabItemCollection();
            Items.CollectionChanged += OnItemsChanged;
            Content = new StackLayout
            {
                Children = { new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = headers }, body }
            };
        }

        public TabItemCollection Items { get; }

        public TabHeaderPosition TabHeaderPosition
        {
            get => (TabHeaderPosition)GetValue(TabHeaderPositionProperty);
            set => SetValue(TabHeaderPositionProperty, value);
        }

        public int VisibleHeaderCount
        {
            get => (int)GetValue(VisibleHeaderCountProperty);
            set => SetValue(VisibleHeaderCountProperty, value);
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
                foreach (SfTabItem item in e.NewItems)
                    item.Owner = this;
            Rebuild();
        }

        internal void Rebuild()
        {
            foreach (var old in headers.Children)
                if (old is ContentView holder && holder.Content is StackLayout marked)
                    marked.Children.Clear();
            headers.Children.Clear();
            if (selectedIndex >= Items.Count)
                selectedIndex = 0;
            for (var i = 0; i < Items.Count; i++)
            {
                var item = Items[i];
                var index = i;
                View header;
                if (item.HeaderContent != null)
                {
                    var holder = new ContentView
                    {
                        Padding = new Thickness(4),
                        Content = new StackLayout
                        {
                            Orientation = StackOrientation.Horizontal,
                            Children = { new Label { Text = SelectedMark.Trim(), IsVisible = i == selectedIndex }, item.HeaderContent }
                        }
                    };
                    var tap = new TapGestureRecognizer();
                    tap.Tapped += (s, e) => Select(index);
                    holder.GestureRecognizers.Add(tap);
                    header = holder;
                }
                else
                {
                    var button = new Button
                    {
                        Text = (i == selectedIndex ? SelectedMark : "") + item.Title,
                        FontAttributes = item.TitleFontAttributes
                    };
                    button.Clicked += (s, e) => Select(index);
                    header = button;
                }
                headers.Children.Add(header);
            }
            var content = Items.Count > 0 ? Items[selectedIndex].Content : null;
            if (body.Content != content)
                body.Content = content;
        }

        void Select(int index)
        {
            selectedIndex = index;
            Rebuild();
        }
    }
}
