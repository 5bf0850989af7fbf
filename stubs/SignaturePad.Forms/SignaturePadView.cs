// Stands in for SignaturePad.Forms.SignaturePadView: the finger on the glass is an Entry where the user types the
// points of each stroke ("10,10 20,30 40,10", strokes separated by ';'); the image is drawn from those strokes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SignaturePad.Forms
{
    /// <summary>
    /// Every edit of the Entry reparses its whole text into strokes, shows the clear button while
    /// any stroke exists and runs StrokeCompletedCommand. GetImageStreamAsync crops the image to
    /// the strokes' bounds, padded by the stroke width, and paints it through PngImage.
    /// </summary>
    public enum SignatureImageFormat
    {
        Png
    }

    public class SignaturePadView : ContentView
    {
        public static readonly BindableProperty CaptionTextProperty =
            BindableProperty.Create(nameof(CaptionText), typeof(string), typeof(SignaturePadView), "Sign here");

        public static readonly BindableProperty CaptionTextColorProperty =
            BindableProperty.Create(nameof(CaptionTextColor), typeof(Color), typeof(SignaturePadView), Color.Gray);

        public static readonly BindableProperty ClearTextProperty =
            BindableProperty.Create(nameof(ClearText), typeof(string), typeof(SignaturePadView), "Clear");

        public static readonly BindableProperty ClearTextColorProperty =
            BindableProperty.Create(nameof(ClearTextColor), typeof(Color), typeof(SignaturePadView), Color.Gray);

        public static readonly BindableProperty PromptTextProperty =
            BindableProperty.Create(nameof(PromptText), typeof(string), typeof(SignaturePadView), "X");

        public static readonly BindableProperty PromptTextColorProperty =
            BindableProperty.Create(nameof(PromptTextColor), typeof(Color), typeof(SignaturePadView), Color.Gray);

        public static readonly BindableProperty SignatureLineColorProperty =
            BindableProperty.Create(nameof(SignatureLineColor), typeof(Color), typeof(SignaturePadView), Color.Gray);

        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(SignaturePadView), Color.Black);

        public static readonly BindableProperty StrokeWidthProperty =
            BindableProperty.Create(nameof(StrokeWidth), typeof(float), typeof(SignaturePadView), 2f);

        public static readonly BindableProperty StrokeCompletedCommandProperty =
            BindableProperty.Create(nameof(StrokeCompletedCommand), typeof(ICommand), typeof(SignaturePadView));

        readonly Entry pointsEntry;
        readonly Button clearButton;
        List<List<Point>> strokes = new List<List<Point>>();

        public SignaturePadView()
        {
            var prompt = new Label { VerticalOptions = LayoutOptions.Center };
            prompt.SetBinding(Label.TextProperty, new Binding(nameof(PromptText), source: this));
            prompt.SetBinding(Label.TextColorProperty, new Binding(nameof(PromptTextColor), source: this));

            pointsEntry = new Entry { Placeholder = "x,y x,y; x,y x,y", HorizontalOptions = LayoutOptions.FillAndExpand };
            pointsEntry.SetBinding(Entry.TextColorProperty, new Binding(nameof(StrokeColor), source: this));
            pointsEntry.TextChanged += (sender, e) => OnPointsTyped(e.NewTextValue);

            var line = new BoxView { HeightRequest = 1 };
            line.SetBinding(BoxView.ColorProperty, new Binding(nameof(SignatureLineColor), source: this));

            var caption = new Label { HorizontalOptions = LayoutOptions.Center };
            caption.SetBinding(Label.TextProperty, new Binding(nameof(CaptionText), source: this));
            caption.SetBinding(Label.TextColorProperty, new Binding(nameof(CaptionTextColor), source: this));

            clearButton = new Button { IsVisible = false, HorizontalOptions = LayoutOptions.End };
            clearButton.SetBinding(Button.TextProperty, new Binding(nameof(ClearText), source: this));
            clearButton.SetBinding(Button.TextColorProperty, new Binding(nameof(ClearTextColor), source: this));
            clearButton.Clicked += (sender, e) => Clear();

            Content = new StackLayout
            {
                Children =
                {
                    clearButton,
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { prompt, pointsEntry } },
                    line,
                    caption
                }
            };
        }

        public string CaptionText
        {
            get => (string)GetValue(CaptionTextProperty);
            set => SetValue(CaptionTextProperty, value);
        }

        public Color CaptionTextColor
        {
            get => (Color)GetValue(CaptionTextColorProperty);
            set => SetValue(CaptionTextColorProperty, value);
        }

        public string ClearText
        {
            get => (string)GetValue(ClearTextProperty);
            set => SetValue(ClearTextProperty, value);
        }

        public Color ClearTextColor
        {
            get => (Color)GetValue(ClearTextColorProperty);
            set => SetValue(ClearTextColorProperty, value);
        }

        public string PromptText
        {
            get => (string)GetValue(PromptTextProperty);
            set => SetValue(PromptTextProperty, value);
        }

        public Color PromptTextColor
        {
            get => (Color)GetValue(PromptTextColorProperty);
            set => SetValue(PromptTextColorProperty, value);
        }

        public Color SignatureLineColor
        {
            get => (Color)GetValue(SignatureLineColorProperty);
            set => SetValue(SignatureLineColorProperty, value);
        }

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public float StrokeWidth
        {
            get => (float)GetValue(StrokeWidthProperty);
            set => SetValue(StrokeWidthProperty, value);
        }

        public ICommand StrokeCompletedCommand
        {
            get => (ICommand)GetValue(StrokeCompletedCommandProperty);
            set => SetValue(StrokeCompletedCommandProperty, value);
        }

        public IEnumerable<IEnumerable<Point>> Strokes => strokes.Select(stroke => stroke.AsEnumerable()).ToList();

        public bool IsBlank => strokes.Count == 0;

        /// <summary>
        /// Emptying the Entry clears the strokes through TextChanged. Unlike SignaturePad, which
        /// also raises Cleared and runs ClearedCommand, this stub signals nothing on clearing.
        /// </summary>
        public void Clear() => pointsEntry.Text = string.Empty;

        /// <summary>The strokes drawn on the pad as an image; null when nothing is drawn.</summary>
        public Task<Stream> GetImageStreamAsync(SignatureImageFormat format)
        {
            // The format argument is ignored, so the result is always PNG, while SignaturePad also
            // offers Jpeg.
            if (IsBlank)
                return Task.FromResult<Stream>(null);

            // Cropped to the signature, with room for the stroke's width.
            var pad = Math.Max(StrokeWidth, 1f);
            var all = strokes.SelectMany(stroke => stroke).ToList();
            var left = all.Min(p => p.X) - pad;
            var top = all.Min(p => p.Y) - pad;
            var width = (int)Math.Ceiling(all.Max(p => p.X) + pad - left);
            var height = (int)Math.Ceiling(all.Max(p => p.Y) + pad - top);

            var background = BackgroundColor.IsDefault ? Color.Transparent : BackgroundColor;
            var image = new PngImage(width, height, Rgba(background));
            foreach (var stroke in strokes)
                image.DrawStroke(stroke.Select(p => (p.X - left, p.Y - top)).ToList(), StrokeWidth, Rgba(StrokeColor));
            return Task.FromResult<Stream>(new MemoryStream(image.ToPng()));
        }

        void OnPointsTyped(string text)
        {
            strokes = ParseStrokes(text);
            clearButton.IsVisible = !IsBlank;
            if (IsBlank)
                return;

            var command = StrokeCompletedCommand;
            // The command runs after every edit that leaves at least one stroke, so typing "10,10
            // 20,30" runs it once per typed character. SignaturePad runs it once, when the finger
            // lifts at the end of a stroke.
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }

        /// <summary>"x,y x,y; x,y" → strokes of points; pieces that are not a point are left out.</summary>
        static List<List<Point>> ParseStrokes(string text)
        {
            var result = new List<List<Point>>();
            foreach (var strokeText in (text ?? string.Empty).Split(';'))
            {
                var stroke = new List<Point>();
                foreach (var pointText in strokeText.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var xy = pointText.Split(',');
                    if (xy.Length == 2
                        && double.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var x)
                        && double.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var y)
                        && x >= 0 && y >= 0)
                        stroke.Add(new Point(x, y));
                }
                if (stroke.Count > 0)
                    result.Add(stroke);
            }
            return result;
        }

        static byte[] Rgba(Color color) => new[]
        {
            (byte)Math.Round(color.R * 255), (byte)Math.Round(color.G * 255),
            (byte)Math.Round(color.B * 255), (byte)Math.Round(color.A * 255)
        };
    }
}
