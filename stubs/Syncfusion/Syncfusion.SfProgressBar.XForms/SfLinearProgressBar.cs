// Stand-in for Syncfusion.XForms.ProgressBar.SfLinearProgressBar (Syncfusion.SfProgressBar.XForms): a core
// ProgressBar for Progress (0 to 100) with a Label giving the percentage, or "..." while IsIndeterminate.
using System.Globalization;
using Xamarin.Forms;

namespace Syncfusion.XForms.ProgressBar
{
    public class SfLinearProgressBar : ContentView
    {
        public static readonly BindableProperty ProgressProperty =
            BindableProperty.Create(nameof(Progress), typeof(double), typeof(SfLinearProgressBar), 0d, propertyChanged: Update);

        public static readonly BindableProperty IsIndeterminateProperty =
            BindableProperty.Create(nameof(IsIndeterminate), typeof(bool), typeof(SfLinearProgressBar), false, propertyChanged: Update);

        public static readonly BindableProperty ProgressColorProperty =
            BindableProperty.Create(nameof(ProgressColor), typeof(Color), typeof(SfLinearProgressBar), Color.Default,
                propertyChanged: (b, o, n) => ((SfLinearProgressBar)b).bar.ProgressColor = (Color)n);

        public static readonly BindableProperty TrackHeightProperty =
            BindableProperty.Create(nameof(TrackHeight), typeof(double), typeof(SfLinearProgressBar), -1d,
                propertyChanged: (b, o, n) => ((SfLinearProgressBar)b).bar.HeightRequest = (double)n);

        /// <summary>
        /// CornerRadius is stored but never applied to the bar in this stub, while the real control
        /// rounds the corners of its track and progress.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(SfLinearProgressBar), 0d);

        readonly Xamarin.Forms.ProgressBar bar = new Xamarin.Forms.ProgressBar { HorizontalOptions = LayoutOptions.FillAndExpand };
        /// <summary>
        /// This label showing the percentage or "..." is added by the stub, while the real control
        /// draws only the track and progress with no text.
        /// </summary>
        readonly Label label = new Label();

        public SfLinearProgressBar()
        {
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { bar, label } };
            Update(this, null, null);
        }

        public double Progress
        {
            get => (double)GetValue(ProgressProperty);
            set => SetValue(ProgressProperty, value);
        }

        public bool IsIndeterminate
        {
            get => (bool)GetValue(IsIndeterminateProperty);
            set => SetValue(IsIndeterminateProperty, value);
        }

        public Color ProgressColor
        {
            get => (Color)GetValue(ProgressColorProperty);
            set => SetValue(ProgressColorProperty, value);
        }

        public double TrackHeight
        {
            get => (double)GetValue(TrackHeightProperty);
            set => SetValue(TrackHeightProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        static void Update(BindableObject b, object o, object n)
        {
            var control = (SfLinearProgressBar)b;
            var percent = System.Math.Max(0, System.Math.Min(100, control.Progress));
            // While IsIndeterminate is true the stub leaves the bar empty and shows "...", while
            // the real control runs a moving indeterminate animation.
            control.bar.Progress = control.IsIndeterminate ? 0 : percent / 100;
            control.label.Text = control.IsIndeterminate ? "..." : percent.ToString("0", CultureInfo.CurrentCulture) + "%";
        }
    }
}
