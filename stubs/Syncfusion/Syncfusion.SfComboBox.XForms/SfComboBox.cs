// Stand-in for Syncfusion.XForms.ComboBox.SfComboBox (Syncfusion.SfComboBox.XForms): a ContentView over a
// core Picker listing DataSource by DisplayMemberPath. Picking sets SelectedValue (through
// SelectedValuePath), then SelectedItem; setting either from the bindings selects the matching item.
// With AllowFiltering an Entry above the Picker narrows its items to those containing the typed text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Syncfusion.StandIn;
using Xamarin.Forms;

namespace Syncfusion.XForms.ComboBox
{
    public class SfComboBox : ContentView
    {
        public static readonly BindableProperty DataSourceProperty =
            BindableProperty.Create(nameof(DataSource), typeof(IEnumerable), typeof(SfComboBox), null,
                propertyChanged: (b, o, n) => ((SfComboBox)b).OnDataSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty DisplayMemberPathProperty =
            BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfComboBox), null,
                propertyChanged: (b, o, n) => ((SfComboBox)b).Refresh());

        public static readonly BindableProperty SelectedValuePathProperty =
            BindableProperty.Create(nameof(SelectedValuePath), typeof(string), typeof(SfComboBox), null,
                propertyChanged: (b, o, n) => ((SfComboBox)b).Resolve());

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfComboBox), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfComboBox)b).OnSelectedItemChanged(n));

        public static readonly BindableProperty SelectedValueProperty =
            BindableProperty.Create(nameof(SelectedValue), typeof(object), typeof(SfComboBox), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfComboBox)b).Resolve());

        /// <summary>
        /// With AllowFiltering a separate Entry appears above the picker; the library takes the
        /// filter text in the combo box's own edit field.
        /// </summary>
        public static readonly BindableProperty AllowFilteringProperty =
            BindableProperty.Create(nameof(AllowFiltering), typeof(bool), typeof(SfComboBox), false,
                propertyChanged: (b, o, n) => ((SfComboBox)b).filter.IsVisible = (bool)n);

        /// <summary>
        /// ItemTemplate is stored but never read: the picker shows only the DisplayMemberPath text,
        /// where the library draws each drop-down item from the template.
        /// </summary>
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfComboBox), null);

        readonly Entry filter = new Entry { IsVisible = false };
        readonly Picker picker = new Picker();
        readonly List<object> shown = new List<object>();
        bool updating;

        public SfComboBox()
        {
            Content = new StackLayout { Spacing = 0, Children = { filter, picker } };
            filter.TextChanged += (s, e) => Refresh();
            picker.SelectedIndexChanged += OnPicked;
            FocusForwarder.Forward(picker, this);
            FocusForwarder.Forward(filter, this);
        }

        public IEnumerable DataSource
        {
            get => (IEnumerable)GetValue(DataSourceProperty);
            set => SetValue(DataSourceProperty, value);
        }

        public string DisplayMemberPath
        {
            get => (string)GetValue(DisplayMemberPathProperty);
            set => SetValue(DisplayMemberPathProperty, value);
        }

        public string SelectedValuePath
        {
            get => (string)GetValue(SelectedValuePathProperty);
            set => SetValue(SelectedValuePathProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public object SelectedValue
        {
            get => GetValue(SelectedValueProperty);
            set => SetValue(SelectedValueProperty, value);
        }

        public bool AllowFiltering
        {
            get => (bool)GetValue(AllowFilteringProperty);
            set => SetValue(AllowFilteringProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        void OnDataSourceChanged(IEnumerable old, IEnumerable source)
        {
            if (old is INotifyCollectionChanged oldNotifier)
                oldNotifier.CollectionChanged -= OnCollectionChanged;
            if (source is INotifyCollectionChanged notifier)
                notifier.CollectionChanged += OnCollectionChanged;
            Resolve();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Resolve();

        IEnumerable<object> Items => DataSource?.Cast<object>() ?? Enumerable.Empty<object>();

        // A value set from the binding picks the item that carries it, once the data holds it.
        void Resolve()
        {
            if (updating)
                return;
            updating = true;
            try
            {
                var value = SelectedValue;
                if (value != null)
                {
                    var item = Items.FirstOrDefault(i => Same(ValueOf(i), value));
                    if (item != null && !Equals(item, SelectedItem))
                        SelectedItem = item;
                }
            }
            finally
            {
                updating = false;
            }
            Refresh();
        }

        void OnSelectedItemChanged(object item)
        {
            if (!updating && item != null)
            {
                updating = true;
                try
                {
                    var value = ValueOf(item);
                    if (!Same(value, SelectedValue))
                        SelectedValue = value;
                }
                finally
                {
                    updating = false;
                }
                Refresh();
            }
        }

        void OnPicked(object sender, EventArgs e)
        {
            if (updating || picker.SelectedIndex < 0 || picker.SelectedIndex >= shown.Count)
                return;
            var item = shown[picker.SelectedIndex];
            updating = true;
            try
            {
                // The value first: a SelectedItem binding's setter may read the bound value.
                SelectedValue = ValueOf(item);
                SelectedItem = item;
            }
            finally
            {
                updating = false;
            }
        }

        // Rebuilds the picker's rows (filtered by the typed text) when they differ, and marks the
        // selected one. The picker is only touched when something changed: a pick must not re-enter it.
        void Refresh()
        {
            var text = AllowFiltering ? filter.Text?.Trim() : null;
            var items = new List<object>();
            var displays = new List<string>();
            foreach (var item in Items)
            {
                var display = DisplayOf(item);
                if (!string.IsNullOrEmpty(text) && !Equals(item, SelectedItem)
                    && display.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) < 0)
                    continue;
                items.Add(item);
                displays.Add(display);
            }
            var wasUpdating = updating;
            updating = true;
            try
            {
                if (!items.SequenceEqual(shown) || !displays.SequenceEqual(picker.Items))
                {
                    shown.Clear();
                    shown.AddRange(items);
                    picker.Items.Clear();
                    foreach (var display in displays)
                        picker.Items.Add(display);
                }
                var index = SelectedItem == null ? -1 : shown.IndexOf(SelectedItem);
                if (picker.SelectedIndex != index)
                    picker.SelectedIndex = index;
            }
            finally
            {
                updating = wasUpdating;
            }
        }

        string DisplayOf(object item) => Convert.ToString(Read(item, DisplayMemberPath), CultureInfo.CurrentCulture) ?? "";

        object ValueOf(object item) => string.IsNullOrEmpty(SelectedValuePath) ? item : Read(item, SelectedValuePath);

        static object Read(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return item;
            foreach (var part in path.Split('.'))
            {
                if (item == null)
                    return null;
                var property = item.GetType().GetRuntimeProperty(part);
                if (property != null)
                    item = property.GetValue(item);
                else
                {
                    var field = item.GetType().GetRuntimeField(part);
                    if (field == null)
                        return null;
                    item = field.GetValue(item);
                }
            }
            return item;
        }

        // Ids may arrive as int, long, decimal or text: compare them by value.
        static bool Same(object a, object b)
        {
            if (Equals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
        }
    }
}
