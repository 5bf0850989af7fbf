// Stand-in for Syncfusion.XForms.TreeView.SfTreeView (Syncfusion.SfTreeView.XForms): a StackLayout of rows,
// one per visible node (the roots are the items of ItemsSource, kept in step with the collection).
// Each row is an expander Button ("+"/"-", shown when the node has children or LoadOnDemandCommand can
// load them) and the ItemTemplate view (a View or a ViewCell) bound to the node's Content; tapping a
// row selects it (SelectedItem = Content, two-way by default) and runs TapCommand with the node.
// Expanding a node runs LoadOnDemandCommand with the node whenever the command can execute for it (the
// command then populates and expands it); other nodes just open.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Syncfusion.TreeView.Engine;
using Xamarin.Forms;

namespace Syncfusion.XForms.TreeView
{
    public enum TreeViewNotificationSubscriptionMode
    {
        CollectionChange
    }

    public class SfTreeView : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfTreeView), null,
                propertyChanged: (b, o, n) => ((SfTreeView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfTreeView), null, propertyChanged: Redraw);

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfTreeView), null, BindingMode.TwoWay, propertyChanged: Redraw);

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand), typeof(ICommand), typeof(SfTreeView), null);

        public static readonly BindableProperty LoadOnDemandCommandProperty =
            BindableProperty.Create(nameof(LoadOnDemandCommand), typeof(ICommand), typeof(SfTreeView), null, propertyChanged: Redraw);

        /// <summary>
        /// IsAnimationEnabled is stored but never read in this stub, so nodes always open and close
        /// at once, while the real control animates expanding and collapsing when it is true.
        /// </summary>
        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty.Create(nameof(IsAnimationEnabled), typeof(bool), typeof(SfTreeView), false);

        public static readonly BindableProperty NotificationSubscriptionModeProperty =
            BindableProperty.Create(nameof(NotificationSubscriptionMode), typeof(TreeViewNotificationSubscriptionMode), typeof(SfTreeView), TreeViewNotificationSubscriptionMode.CollectionChange);

        const string SelectedMark = "\u2713";
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        readonly List<TreeViewNode> roots = new List<TreeViewNode>();

        public SfTreeView()
        {
            Content = new ScrollView { Content = rows };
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

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public ICommand TapCommand
        {
            get => (ICommand)GetValue(TapCommandProperty);
            set => SetValue(TapCommandProperty, value);
        }

        public ICommand LoadOnDemandCommand
        {
            get => (ICommand)GetValue(LoadOnDemandCommandProperty);
            set => SetValue(LoadOnDemandCommandProperty, value);
        }

        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public TreeViewNotificationSubscriptionMode NotificationSubscriptionMode
        {
            get => (TreeViewNotificationSubscriptionMode)GetValue(NotificationSubscriptionModeProperty);
            set => SetValue(NotificationSubscriptionModeProperty, value);
        }

        static void Redraw(BindableObject b, object o, object n) => ((SfTreeView)b).Redraw();

        void OnItemsSourceChanged(IEnumerable old, IEnumerable source)
        {
            if (old is INotifyCollectionChanged oldNotifier)
                oldNotifier.CollectionChanged -= OnCollectionChanged;
            if (source is INotifyCollectionChanged notifier)
                notifier.CollectionChanged += OnCollectionChanged;
            SyncRoots();
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => SyncRoots();

        // One root node per item; nodes of items still in the collection keep their children and state.
        void SyncRoots()
        {
            var kept = roots.ToList();
            foreach (var node in roots)
                node.Redraw = null;
            roots.Clear();
            if (ItemsSource != null)
                foreach (var item in ItemsSource)
                {
                    var node = kept.FirstOrDefault(n => Equals(n.Content, item));
                    if (node != null)
                        kept.Remove(node);
                    else
                        node = new TreeViewNode { Content = item };
                    node.Redraw = Redraw;
                    roots.Add(node);
                }
            Redraw();
        }

        void Redraw()
        {
            rows.Children.Clear();
            foreach (var node in roots)
                AddRows(node);
        }

        void AddRows(TreeViewNode node)
        {
            rows.Children.Add(MakeRow(node));
            if (node.IsExpanded)
                foreach (var child in node.ChildNodes.ToList())
                    AddRows(child);
        }

        View MakeRow(TreeViewNode node)
        {
            var row = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(node.Level * 20, 0, 0, 0)
            };
            if (CanExpand(node))
            {
                var expander = new Button { Text = node.IsExpanded ? "-" : "+" };
                expander.Clicked += (s, e) => Toggle(node);
                row.Children.Add(expander);
            }
            if (Equals(node.Content, SelectedItem) && node.Content != null)
                row.Children.Add(new Label { Text = SelectedMark });
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(node.Content, this) : ItemTemplate;
            var made = template?.CreateContent();
            var view = made as View ?? (made as ViewCell)?.View ?? new Label { Text = node.Content?.ToString() };
            view.BindingContext = node.Content;
            view.HorizontalOptions = LayoutOptions.FillAndExpand;
            row.Children.Add(view);
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => Tapped(node);
            view.GestureRecognizers.Add(tap);
            return row;
        }

        bool CanExpand(TreeViewNode node) =>
            node.ChildNodes.Count > 0 || (LoadOnDemandCommand?.CanExecute(node) ?? false);

        void Toggle(TreeViewNode node)
        {
            if (node.IsExpanded)
            {
                node.IsExpanded = false;
                return;
            }
            if (LoadOnDemandCommand != null && LoadOnDemandCommand.CanExecute(node))
                LoadOnDemandCommand.Execute(node);
            else
                node.IsExpanded = true;
        }

        void Tapped(TreeViewNode node)
        {
            SelectedItem = node.Content;
            var command = TapCommand;
            if (command != null && command.CanExecute(node))
                command.Execute(node);
        }
    }
}
