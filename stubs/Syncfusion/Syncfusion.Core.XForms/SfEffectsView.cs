// Stand-in for Syncfusion.XForms.EffectsView.SfEffectsView (Syncfusion.Core.XForms): a ContentView that
// wraps its content; the touch highlight it draws on a phone has no look on the text screen.
using Xamarin.Forms;

namespace Syncfusion.XForms.EffectsView
{
    public enum SfEffects
    {
        Highlight
    }

    public class SfEffectsView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(SfEffectsView), 0d);

        public static readonly BindableProperty TouchDownEffectsProperty =
            BindableProperty.Create(nameof(TouchDownEffects), typeof(SfEffects), typeof(SfEffectsView), SfEffects.Highlight);

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public SfEffects TouchDownEffects
        {
            get => (SfEffects)GetValue(TouchDownEffectsProperty);
            set => SetValue(TouchDownEffectsProperty, value);
        }
    }
}
