// Stand-in for Syncfusion.SfBusyIndicator.XForms.SfBusyIndicator (Syncfusion.SfBusyIndicator.XForms): a
// core ActivityIndicator running while IsBusy, with a Label "..." the text screen can show.
using Xamarin.Forms;

namespace Syncfusion.SfBusyIndicator.XForms
{
    public enum AnimationTypes
    {
        CircularMaterial
    }

    public class SfBusyIndicator : ContentView
    {
        public static readonly BindableProperty IsBusyProperty =
            BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(SfBusyIndicator), true,
                propertyChanged: (b, o, n) => ((SfBusyIndicator)b).Show());

        /// <summary>
        /// AnimationType, ViewBoxWidth, ViewBoxHeight and EnableAnimation are stored but never read
        /// here; the library uses them to pick, size and run its animation.
        /// </summary>
        public static readonly BindableProperty AnimationTypeProperty =
            BindableProperty.Create(nameof(AnimationType), typeof(AnimationTypes), typeof(SfBusyIndicator), AnimationTypes.CircularMaterial);

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfBusyIndicator), Color.Default,
                propertyChanged: (b, o, n) => ((SfBusyIndicator)b).spinner.Color = (Color)n);

        public static readonly BindableProperty ViewBoxWidthProperty =
            BindableProperty.Create(nameof(ViewBoxWidth), typeof(double), typeof(SfBusyIndicator), -1d);

        public static readonly BindableProperty ViewBoxHeightProperty =
            BindableProperty.Create(nameof(ViewBoxHeight), typeof(double), typeof(SfBusyIndicator), -1d);

        public static readonly BindableProperty EnableAnimationProperty =
            BindableProperty.Create(nameof(EnableAnimation), typeof(bool), typeof(SfBusyIndicator), true);

        public static readonly BindableProperty FontAttributesProperty =
            BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(SfBusyIndicator), FontAttributes.None,
                propertyChanged: (b, o, n) => ((SfBusyIndicator)b).label.FontAttributes = (FontAttributes)n);

        readonly ActivityIndicator spinner = new ActivityIndicator();
        /// <summary>
        /// A fixed "..." label stands in for the library's animated drawing and shows and hides
        /// with IsBusy.
        /// </summary>
        readonly Label label = new Label { Text = "..." };

        public SfBusyIndicator()
        {
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { spinner, label } };
            Show();
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public AnimationTypes AnimationType
        {
            get => (AnimationTypes)GetValue(AnimationTypeProperty);
            set => SetValue(AnimationTypeProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public double ViewBoxWidth
        {
            get => (double)GetValue(ViewBoxWidthProperty);
            set => SetValue(ViewBoxWidthProperty, value);
        }

        public double ViewBoxHeight
        {
            get => (double)GetValue(ViewBoxHeightProperty);
            set => SetValue(ViewBoxHeightProperty, value);
        }

        public bool EnableAnimation
        {
            get => (bool)GetValue(EnableAnimationProperty);
            set => SetValue(EnableAnimationProperty, value);
        }

        public FontAttributes FontAttributes
        {
            get => (FontAttributes)GetValue(FontAttributesProperty);
            set => SetValue(FontAttributesProperty, value);
        }

        void Show()
        {
            spinner.IsRunning = IsBusy;
            spinner.IsVisible = IsBusy;
            label.IsVisible = IsBusy;
        }
    }
}
