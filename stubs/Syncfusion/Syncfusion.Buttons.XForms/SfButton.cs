// Stand-in for Syncfusion.XForms.Buttons.SfButton (Syncfusion.Buttons.XForms): a ContentView over a core
// Button showing Text; a tap raises Clicked and runs Command with CommandParameter.
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Every property's change handler copies the new value onto the inner core Button, so defaults
    /// that are never changed are never pushed onto it. The inner Button's enabled state is
    /// recomputed from IsEnabled and the bound command's CanExecute whenever either changes. A tap
    /// that passes the IsEnabled check raises Clicked first and then runs Command.
    /// </summary>
    public class SfButton : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(SfButton), null,
                propertyChanged: (b, o, n) => ((SfButton)b).ShowText());

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfButton), Color.Default,
                propertyChanged: (b, o, n) => ((SfButton)b).button.TextColor = (Color)n);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SfButton), -1d,
                propertyChanged: (b, o, n) => { if ((double)n > 0) ((SfButton)b).button.FontSize = (double)n; });

        public static readonly BindableProperty FontFamilyProperty =
            BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SfButton), null,
                propertyChanged: (b, o, n) => ((SfButton)b).button.FontFamily = (string)n);

        public static readonly BindableProperty FontAttributesProperty =
            BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(SfButton), FontAttributes.None,
                propertyChanged: (b, o, n) => ((SfButton)b).button.FontAttributes = (FontAttributes)n);

        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(SfButton), -1d,
                propertyChanged: (b, o, n) => ((SfButton)b).button.CornerRadius = (int)(double)n);

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(SfButton), Color.Default,
                propertyChanged: (b, o, n) => ((SfButton)b).button.BorderColor = (Color)n);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(SfButton), -1d,
                propertyChanged: (b, o, n) => ((SfButton)b).button.BorderWidth = (double)n);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(SfButton), null,
                propertyChanged: (b, o, n) => ((SfButton)b).OnCommandChanged((ICommand)o, (ICommand)n));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(SfButton), null,
                propertyChanged: (b, o, n) => ((SfButton)b).UpdateEnabled());

        internal readonly Button button = new Button();
        /// <summary>
        /// This row is internal so that SfChip can put its Image view beside the button.
        /// </summary>
        internal readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2 };

        public SfButton()
        {
            button.HorizontalOptions = LayoutOptions.FillAndExpand;
            button.Clicked += (s, e) => OnTapped();
            row.Children.Add(button);
            Content = row;
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == IsEnabledProperty.PropertyName)
                    UpdateEnabled();
            };
        }

        public event EventHandler Clicked;

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public string FontFamily
        {
            get => (string)GetValue(FontFamilyProperty);
            set => SetValue(FontFamilyProperty, value);
        }

        public FontAttributes FontAttributes
        {
            get => (FontAttributes)GetValue(FontAttributesProperty);
            set => SetValue(FontAttributesProperty, value);
        }

        public Font Font
        {
            get => Font.OfSize(FontFamily, FontSize).WithAttributes(FontAttributes);
            set
            {
                FontFamily = value.FontFamily;
                FontSize = value.FontSize;
                FontAttributes = value.FontAttributes;
            }
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public double BorderWidth
        {
            get => (double)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        internal virtual void OnTapped()
        {
            if (!IsEnabled)
                return;
            Clicked?.Invoke(this, EventArgs.Empty);
            var command = Command;
            if (command != null && command.CanExecute(CommandParameter))
                command.Execute(CommandParameter);
        }

        internal virtual void ShowText() => button.Text = Text;

        void OnCommandChanged(ICommand old, ICommand command)
        {
            if (old != null)
                old.CanExecuteChanged -= OnCanExecuteChanged;
            if (command != null)
                command.CanExecuteChanged += OnCanExecuteChanged;
            UpdateEnabled();
        }

        void OnCanExecuteChanged(object sender, EventArgs e) => UpdateEnabled();

        void UpdateEnabled() => button.IsEnabled = IsEnabled && (Command?.CanExecute(CommandParameter) ?? true);
    }
}
