// Stand-in for Syncfusion.XForms.Buttons.ToggleButton (Syncfusion.Buttons.XForms): base of SfCheckBox and
// SfRadioButton, a core CheckBox with a Label for its Text. IsChecked (bool?, two-way by default) follows
// the box, and every change raises StateChanged.
using System;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class StateChangedEventArgs : EventArgs
    {
        public bool? IsChecked { get; internal set; }
    }

    public class ToggleButton : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(ToggleButton), null,
                propertyChanged: (b, o, n) => ((ToggleButton)b).label.Text = (string)n);

        /// <summary>
        /// A null IsChecked shows an unchecked box here, while the library's check box can draw an
        /// indeterminate state for it.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool?), typeof(ToggleButton), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((ToggleButton)b).OnIsCheckedChanged((bool?)n));

        public static readonly BindableProperty TextSizeProperty =
            BindableProperty.Create(nameof(TextSize), typeof(double), typeof(ToggleButton), -1d,
                propertyChanged: (b, o, n) => { if ((double)n > 0) ((ToggleButton)b).label.FontSize = (double)n; });

        public static readonly BindableProperty FontAttributesProperty =
            BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(ToggleButton), FontAttributes.None,
                propertyChanged: (b, o, n) => ((ToggleButton)b).label.FontAttributes = (FontAttributes)n);

        readonly CheckBox box = new CheckBox();
        readonly Label label = new Label { VerticalTextAlignment = TextAlignment.Center };
        bool syncing;

        public ToggleButton()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (s, e) => { if (IsEnabled) OnUserToggled(IsChecked != true); };
            label.GestureRecognizers.Add(tap);
            box.CheckedChanged += (s, e) => { if (!syncing) OnUserToggled(e.Value); };
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { box, label } };
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == IsEnabledProperty.PropertyName)
                    box.IsEnabled = IsEnabled;
            };
        }

        public event EventHandler<StateChangedEventArgs> StateChanged;

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool? IsChecked
        {
            get => (bool?)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public double TextSize
        {
            get => (double)GetValue(TextSizeProperty);
            set => SetValue(TextSizeProperty, value);
        }

        public FontAttributes FontAttributes
        {
            get => (FontAttributes)GetValue(FontAttributesProperty);
            set => SetValue(FontAttributesProperty, value);
        }

        // What a tap on the box or on the text asks for; a radio button refuses to uncheck itself.
        internal virtual void OnUserToggled(bool value)
        {
            IsChecked = value;
            ShowState();
        }

        void OnIsCheckedChanged(bool? value)
        {
            ShowState();
            StateChanged?.Invoke(this, new StateChangedEventArgs { IsChecked = value });
        }

        void ShowState()
        {
            syncing = true;
            box.IsChecked = IsChecked == true;
            syncing = false;
        }
    }

    // Stand-in for Syncfusion.XForms.Buttons.SfCheckBox (Syncfusion.Buttons.XForms).
    public class SfCheckBox : ToggleButton
    {
    }

    // Stand-in for Syncfusion.XForms.Buttons.SfRadioButton (Syncfusion.Buttons.XForms): checked by a tap,
    // unchecked only when another button of its SfRadioGroup is checked.
    public class SfRadioButton : ToggleButton
    {
        internal override void OnUserToggled(bool value) => base.OnUserToggled(true);
    }
}
