// Stand-in for Syncfusion.XForms.TextInputLayout.SfTextInputLayout (Syncfusion.Core.XForms): a container
// that shows its Hint as a Label above its InputView, with the TrailingView (icons) beside the input.
using Xamarin.Forms;

namespace Syncfusion.XForms.TextInputLayout
{
    public enum TrailingViewPosition
    {
        Inside
    }

    [ContentProperty(nameof(InputView))]
    public class SfTextInputLayout : ContentView
    {
        /// <summary>
        /// The hint is a fixed label above the input here; the library's layout floats the hint
        /// over an empty input and moves it up on focus.
        /// </summary>
        public static readonly BindableProperty HintProperty =
            BindableProperty.Create(nameof(Hint), typeof(string), typeof(SfTextInputLayout), null,
                propertyChanged: (b, o, n) => ((SfTextInputLayout)b).hintLabel.Text = (string)n);

        public static readonly BindableProperty InputViewProperty =
            BindableProperty.Create(nameof(InputView), typeof(View), typeof(SfTextInputLayout), null,
                propertyChanged: (b, o, n) => ((SfTextInputLayout)b).Place((View)o, (View)n, 0));

        public static readonly BindableProperty TrailingViewProperty =
            BindableProperty.Create(nameof(TrailingView), typeof(View), typeof(SfTextInputLayout), null,
                propertyChanged: (b, o, n) => ((SfTextInputLayout)b).Place((View)o, (View)n, -1));

        /// <summary>
        /// TrailingViewPosition is stored but never read; the trailing view always sits in the row
        /// after the input, whatever the value.
        /// </summary>
        public static readonly BindableProperty TrailingViewPositionProperty =
            BindableProperty.Create(nameof(TrailingViewPosition), typeof(TrailingViewPosition), typeof(SfTextInputLayout), TrailingViewPosition.Inside);

        readonly Label hintLabel = new Label { FontSize = 12 };
        readonly StackLayout row = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 2 };

        public SfTextInputLayout()
        {
            Content = new StackLayout { Spacing = 0, Children = { hintLabel, row } };
        }

        public string Hint
        {
            get => (string)GetValue(HintProperty);
            set => SetValue(HintProperty, value);
        }

        public View InputView
        {
            get => (View)GetValue(InputViewProperty);
            set => SetValue(InputViewProperty, value);
        }

        public View TrailingView
        {
            get => (View)GetValue(TrailingViewProperty);
            set => SetValue(TrailingViewProperty, value);
        }

        public TrailingViewPosition TrailingViewPosition
        {
            get => (TrailingViewPosition)GetValue(TrailingViewPositionProperty);
            set => SetValue(TrailingViewPositionProperty, value);
        }

        // The input goes first in the row (filling it), the trailing view last.
        void Place(View old, View view, int position)
        {
            if (old != null)
                row.Children.Remove(old);
            if (view == null)
                return;
            if (position == 0)
            {
                if (view.HorizontalOptions.Alignment == LayoutAlignment.Fill)
                    view.HorizontalOptions = LayoutOptions.FillAndExpand;
                row.Children.Insert(0, view);
            }
            else
                row.Children.Add(view);
        }
    }
}
