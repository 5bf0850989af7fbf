// Stand-in for Syncfusion.XForms.Buttons.SfChip (Syncfusion.Buttons.XForms): an SfButton that can show an
// Image view beside its text while ShowIcon is true.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum ImageAlignment
    {
        Start,
        End
    }

    /// <summary>
    /// PlaceImage takes the Image view out of the inner row and puts it back only while ShowIcon is
    /// true, first or last by ImageAlignment, applying ImageWidth when it is above zero.
    /// </summary>
    public class SfChip : SfButton
    {
        public static readonly BindableProperty ShowIconProperty =
            BindableProperty.Create(nameof(ShowIcon), typeof(bool), typeof(SfChip), false,
                propertyChanged: (b, o, n) => ((SfChip)b).PlaceImage(null));

        public static readonly BindableProperty ImageProperty =
            BindableProperty.Create(nameof(Image), typeof(View), typeof(SfChip), null,
                propertyChanged: (b, o, n) => ((SfChip)b).PlaceImage((View)o));

        public static readonly BindableProperty ImageWidthProperty =
            BindableProperty.Create(nameof(ImageWidth), typeof(double), typeof(SfChip), -1d,
                propertyChanged: (b, o, n) => ((SfChip)b).PlaceImage(null));

        public static readonly BindableProperty ImageAlignmentProperty =
            BindableProperty.Create(nameof(ImageAlignment), typeof(ImageAlignment), typeof(SfChip), ImageAlignment.Start,
                propertyChanged: (b, o, n) => ((SfChip)b).PlaceImage(null));

        public bool ShowIcon
        {
            get => (bool)GetValue(ShowIconProperty);
            set => SetValue(ShowIconProperty, value);
        }

        public View Image
        {
            get => (View)GetValue(ImageProperty);
            set => SetValue(ImageProperty, value);
        }

        public double ImageWidth
        {
            get => (double)GetValue(ImageWidthProperty);
            set => SetValue(ImageWidthProperty, value);
        }

        public ImageAlignment ImageAlignment
        {
            get => (ImageAlignment)GetValue(ImageAlignmentProperty);
            set => SetValue(ImageAlignmentProperty, value);
        }

        void PlaceImage(View old)
        {
            if (old != null)
                row.Children.Remove(old);
            var image = Image;
            if (image == null)
                return;
            row.Children.Remove(image);
            if (!ShowIcon)
                return;
            if (ImageWidth > 0)
                image.WidthRequest = ImageWidth;
            if (ImageAlignment == ImageAlignment.End)
                row.Children.Add(image);
            else
                row.Children.Insert(0, image);
        }
    }
}
