// Stand-in for Syncfusion.SfPicker.XForms.SfPicker and SelectionChangedEventArgs (Syncfusion.SfPicker.XForms):
// a dialog picker. IsOpen = true pushes a modal ContentPage on Application.Current.MainPage.Navigation
// with HeaderText, one core Picker per column of ItemsSource (a collection of collections, or one
// column of plain items) preset from SelectedItem, and OK / CANCEL buttons. OK sets SelectedItem to the
// chosen values (one per column), raises SelectionChanged and OkButtonClicked and runs SelectedCommand
// with them; either button, or IsOpen = false, closes the dialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.SfPicker.XForms
{
    /// <summary>
    /// This stub has only Dialog. Syncfusion also has a Default mode, in which the picker is shown
    /// inline.
    /// </summary>
    public enum PickerMode
    {
        Dialog
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public object NewValue { get; internal set; }
        public object OldValue { get; internal set; }
    }

    public class SfPicker : ContentView
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfPicker), null);

        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfPicker), null, BindingMode.TwoWay);

        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(SfPicker), null);

        public static readonly BindableProperty IsOpenProperty =
            BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(SfPicker), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfPicker)b).OnIsOpenChanged((bool)n));

        public static readonly BindableProperty PickerModeProperty =
            BindableProperty.Create(nameof(PickerMode), typeof(PickerMode), typeof(SfPicker), PickerMode.Dialog);

        /// <summary>
        /// PickerHeight and PickerWidth are stored but never read here. The dialog is a full modal
        /// page of core Pickers, while the Syncfusion picker draws its own popup at the given size.
        /// </summary>
        public static readonly BindableProperty PickerHeightProperty =
            BindableProperty.Create(nameof(PickerHeight), typeof(double), typeof(SfPicker), -1d);

        public static readonly BindableProperty PickerWidthProperty =
            BindableProperty.Create(nameof(PickerWidth), typeof(double), typeof(SfPicker), -1d);

        public static readonly BindableProperty SelectedCommandProperty =
            BindableProperty.Create(nameof(SelectedCommand), typeof(ICommand), typeof(SfPicker), null);

        ContentPage dialog;

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public event EventHandler<SelectionChangedEventArgs> OkButtonClicked;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }

        public PickerMode PickerMode
        {
            get => (PickerMode)GetValue(PickerModeProperty);
            set => SetValue(PickerModeProperty, value);
        }

        public double PickerHeight
        {
            get => (double)GetValue(PickerHeightProperty);
            set => SetValue(PickerHeightProperty, value);
        }

        public double PickerWidth
        {
            get => (double)GetValue(PickerWidthProperty);
            set => SetValue(PickerWidthProperty, value);
        }

        public ICommand SelectedCommand
        {
            get => (ICommand)GetValue(SelectedCommandProperty);
            set => SetValue(SelectedCommandProperty, value);
        }

        static INavigation Navigation0 => Application.Current?.MainPage?.Navigation;

        void OnIsOpenChanged(bool open)
        {
            if (open)
                Device.BeginInvokeOnMainThread(Open);
            else
                Close();
        }

        List<List<object>> Columns()
        {
            var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (items.Count > 0 && items.All(i => i is IEnumerable && !(i is string)))
                return items.Select(c => ((IEnumerable)c).Cast<object>().ToList()).ToList();
            return new List<List<object>> { items };
        }

        void Open()
        {
            if (!IsOpen || dialog != null || Navigation0 == null)
                return;
            var columns = Columns();
            var current = SelectedItem is IEnumerable selected && !(selected is string)
                ? selected.Cast<object>().ToList()
                : new List<object> { SelectedItem };
            var pickers = new List<Picker>();
            var stack = new StackLayout { Padding = new Thickness(10) };
            stack.Children.Add(new Label { Text = HeaderText, FontAttributes = FontAttributes.Bold });
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            for (var c = 0; c < columns.Count; c++)
            {
                var picker = new Picker();
                foreach (var item in columns[c])
                    picker.Items.Add(item?.ToString() ?? "");
                var wanted = c < current.Count ? current[c]?.ToString() : null;
                picker.SelectedIndex = wanted == null ? -1 : picker.Items.IndexOf(wanted);
                pickers.Add(picker);
                row.Children.Add(picker);
            }
            stack.Children.Add(row);
            var ok = new Button { Text = "OK" };
            var cancel = new Button { Text = "CANCEL" };
            ok.Clicked += (s, e) =>
            {
                var values = new ObservableCollection<object>(
                    pickers.Select((p, c) => p.SelectedIndex >= 0 ? columns[c][p.SelectedIndex] : null));
                var old = SelectedItem;
                SelectedItem = values;
                var args = new SelectionChangedEventArgs { NewValue = values, OldValue = old };
                SelectionChanged?.Invoke(this, args);
                OkButtonClicked?.Invoke(this, args);
                var command = SelectedCommand;
                if (command != null && command.CanExecute(values))
                    command.Execute(values);
                IsOpen = false;
            };
            cancel.Clicked += (s, e) => IsOpen = false;
            stack.Children.Add(new StackLayout { Orientation = StackOrientation.Horizontal, Children = { cancel, ok } });
            dialog = new ContentPage { Content = new ScrollView { Content = stack }, BindingContext = BindingContext };
            var shown = dialog;
            // Taken off the modal stack by the back button: the picker is closed.
            shown.Disappearing += (s, e) => Device.BeginInvokeOnMainThread(() =>
            {
                if (dialog == shown && Navigation0 != null && !Navigation0.ModalStack.Contains(shown))
                    IsOpen = false;
            });
            Navigation0.PushModalAsync(dialog, false);
        }

        void Close()
        {
            var closing = dialog;
            if (closing == null)
                return;
            dialog = null;
            var navigation = Navigation0;
            if (navigation != null && navigation.ModalStack.LastOrDefault() == closing)
                navigation.PopModalAsync(false);
        }
    }
}
