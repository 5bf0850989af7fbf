// Stand-in for Syncfusion.SfNumericUpDown.XForms.SfNumericUpDown (Syncfusion.SfNumericUpDown.XForms): a
// "-" Button, a core Entry and a "+" Button. Value (two-way by default) steps by 1, never below
// Minimum, and takes what is typed when the entry is completed or loses focus; it is shown with
// FormatString.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.SfNumericUpDown.XForms
{
    public enum SpinButtonAlignment
    {
        Both
    }

    public class SfNumericUpDown : ContentView
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(object), typeof(SfNumericUpDown), 0d, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfNumericUpDown)b).ShowValue());

        public static readonly BindableProperty MinimumProperty =
            BindableProperty.Create(nameof(Minimum), typeof(double), typeof(SfNumericUpDown), double.MinValue);

        public static readonly BindableProperty FormatStringProperty =
            BindableProperty.Create(nameof(FormatString), typeof(string), typeof(SfNumericUpDown), null,
                propertyChanged: (b, o, n) => ((SfNumericUpDown)b).ShowValue());

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SfNumericUpDown), -1d,
                propertyChanged: (b, o, n) => { if ((double)n > 0) ((SfNumericUpDown)b).entry.FontSize = (double)n; });

        /// <summary>
        /// SpinButtonAlignment is stored but never read here, so the buttons always sit on either
        /// side of the entry. The enum has only Both, while Syncfusion also offers Left and Right.
        /// </summary>
        public static readonly BindableProperty SpinButtonAlignmentProperty =
            BindableProperty.Create(nameof(SpinButtonAlignment), typeof(SpinButtonAlignment), typeof(SfNumericUpDown), SpinButtonAlignment.Both);

        readonly Entry entry = new Entry { Keyboard = Keyboard.Numeric, HorizontalOptions = LayoutOptions.FillAndExpand };

        public SfNumericUpDown()
        {
            var down = new Button { Text = "-" };
            var up = new Button { Text = "+" };
            // Each click moves the value by a fixed 1 in this stub. The Syncfusion control takes
            // its step from StepValue, and it also clamps to a Maximum, which this stub lacks.
            down.Clicked += (s, e) => SetNumber(Number() - 1);
            up.Clicked += (s, e) => SetNumber(Number() + 1);
            entry.Completed += (s, e) => TakeText();
            entry.Unfocused += (s, e) => TakeText();
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { down, entry, up } };
            ShowValue();
        }

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public double Minimum
        {
            get => (double)GetValue(MinimumProperty);
            set => SetValue(MinimumProperty, value);
        }

        public string FormatString
        {
            get => (string)GetValue(FormatStringProperty);
            set => SetValue(FormatStringProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public SpinButtonAlignment SpinButtonAlignment
        {
            get => (SpinButtonAlignment)GetValue(SpinButtonAlignmentProperty);
            set => SetValue(SpinButtonAlignmentProperty, value);
        }

        double Number()
        {
            try
            {
                return Value == null ? 0 : Convert.ToDouble(Value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        void SetNumber(double number)
        {
            number = Math.Max(Minimum, number);
            if (number != Number() || Value == null)
                Value = number;
            else
                ShowValue();
        }

        void TakeText()
        {
            if (double.TryParse(entry.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var number))
                SetNumber(number);
            else
                ShowValue();
        }

        void ShowValue()
        {
            var number = Number();
            entry.Text = string.IsNullOrEmpty(FormatString)
                ? number.ToString(CultureInfo.CurrentCulture)
                : number.ToString(FormatString, CultureInfo.CurrentCulture);
        }
    }
}
