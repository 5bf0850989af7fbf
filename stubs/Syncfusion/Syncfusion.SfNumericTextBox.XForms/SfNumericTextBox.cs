// Stand-in for Syncfusion.SfNumericTextBox.XForms.SfNumericTextBox (Syncfusion.SfNumericTextBox.XForms): a
// ContentView over a core Entry. Typed text becomes the decimal Value (two-way by default), at every
// keystroke with ValueChangeMode OnKeyFocus or when the entry loses focus otherwise, rounded to
// MaximumNumberDecimalDigits (empty text is null with AllowNull, else 0); ValueChanged is raised.
// A Value set from outside is shown with FormatString ("C" = currency of the current culture).
using System;
using System.Globalization;
using Syncfusion.StandIn;
using Xamarin.Forms;

namespace Syncfusion.SfNumericTextBox.XForms
{
    public enum ValueChangeMode
    {
        OnLostFocus,
        OnKeyFocus
    }

    public class ValueEventArgs : EventArgs
    {
        public object Value { get; internal set; }
    }

    public class SfNumericTextBox : ContentView
    {
        public static readonly BindableProperty ValueProperty =
            BindableProperty.Create(nameof(Value), typeof(object), typeof(SfNumericTextBox), 0m, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((SfNumericTextBox)b).OnValueChanged(n));

        public static readonly BindableProperty ValueChangeModeProperty =
            BindableProperty.Create(nameof(ValueChangeMode), typeof(ValueChangeMode), typeof(SfNumericTextBox), ValueChangeMode.OnLostFocus);

        public static readonly BindableProperty MaximumNumberDecimalDigitsProperty =
            BindableProperty.Create(nameof(MaximumNumberDecimalDigits), typeof(int), typeof(SfNumericTextBox), 2);

        public static readonly BindableProperty FormatStringProperty =
            BindableProperty.Create(nameof(FormatString), typeof(string), typeof(SfNumericTextBox), null,
                propertyChanged: (b, o, n) => ((SfNumericTextBox)b).ShowValue());

        public static readonly BindableProperty AllowDefaultDecimalDigitsProperty =
            BindableProperty.Create(nameof(AllowDefaultDecimalDigits), typeof(bool), typeof(SfNumericTextBox), true,
                propertyChanged: (b, o, n) => ((SfNumericTextBox)b).ShowValue());

        public static readonly BindableProperty AllowNullProperty =
            BindableProperty.Create(nameof(AllowNull), typeof(bool), typeof(SfNumericTextBox), false);

        public static readonly BindableProperty WatermarkProperty =
            BindableProperty.Create(nameof(Watermark), typeof(string), typeof(SfNumericTextBox), null,
                propertyChanged: (b, o, n) => ((SfNumericTextBox)b).entry.Placeholder = (string)n);

        readonly Entry entry = new Entry { Keyboard = Keyboard.Numeric };
        bool typing;

        public SfNumericTextBox()
        {
            Content = entry;
            entry.TextChanged += (s, e) =>
            {
                if (!typing && ValueChangeMode == ValueChangeMode.OnKeyFocus)
                    TakeText();
            };
            entry.Unfocused += (s, e) =>
            {
                TakeText();
                ShowValue();
            };
            entry.Completed += (s, e) => TakeText();
            FocusForwarder.Forward(entry, this);
            ShowValue();
        }

        public event EventHandler<ValueEventArgs> ValueChanged;

        public object Value
        {
            get => GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        public ValueChangeMode ValueChangeMode
        {
            get => (ValueChangeMode)GetValue(ValueChangeModeProperty);
            set => SetValue(ValueChangeModeProperty, value);
        }

        public int MaximumNumberDecimalDigits
        {
            get => (int)GetValue(MaximumNumberDecimalDigitsProperty);
            set => SetValue(MaximumNumberDecimalDigitsProperty, value);
        }

        public string FormatString
        {
            get => (string)GetValue(FormatStringProperty);
            set => SetValue(FormatStringProperty, value);
        }

        public bool AllowDefaultDecimalDigits
        {
            get => (bool)GetValue(AllowDefaultDecimalDigitsProperty);
            set => SetValue(AllowDefaultDecimalDigitsProperty, value);
        }

        public bool AllowNull
        {
            get => (bool)GetValue(AllowNullProperty);
            set => SetValue(AllowNullProperty, value);
        }

        public string Watermark
        {
            get => (string)GetValue(WatermarkProperty);
            set => SetValue(WatermarkProperty, value);
        }

        void OnValueChanged(object value)
        {
            if (!typing)
                ShowValue();
            ValueChanged?.Invoke(this, new ValueEventArgs { Value = value });
        }

        // Text typed into the entry becomes Value; text that is no number leaves Value as it was.
        void TakeText()
        {
            var text = entry.Text;
            object value;
            if (string.IsNullOrWhiteSpace(text))
                value = AllowNull ? null : (object)0m;
            else if (TryParse(text, out var number))
                value = Math.Round(number, Math.Max(0, Math.Min(28, MaximumNumberDecimalDigits)));
            else
                return;
            if (Equals(Number(Value), value))
                return;
            typing = true;
            try
            {
                Value = value;
            }
            finally
            {
                typing = false;
            }
        }

        void ShowValue()
        {
            var number = Number(Value);
            string text;
            if (number == null)
                text = "";
            else if (!string.IsNullOrEmpty(FormatString))
                text = number.Value.ToString(FormatString, CultureInfo.CurrentCulture);
            else if (AllowDefaultDecimalDigits)
                text = number.Value.ToString("N" + Math.Max(0, MaximumNumberDecimalDigits), CultureInfo.CurrentCulture);
            else
                text = number.Value.ToString(CultureInfo.CurrentCulture);
            typing = true;
            entry.Text = text;
            typing = false;
        }

        static decimal? Number(object value)
        {
            if (value == null)
                return null;
            if (value is string text)
                return TryParse(text, out var parsed) ? parsed : (decimal?)null;
            try
            {
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }

        // Accepts what the formatted text shows (currency symbol, group separators) in the current culture.
        static bool TryParse(string text, out decimal number)
        {
            var culture = CultureInfo.CurrentCulture;
            var cleaned = text.Replace(culture.NumberFormat.CurrencySymbol, "").Trim();
            return decimal.TryParse(cleaned, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, culture, out number);
        }
    }
}
