// Stand-in for Syncfusion.SfPdfViewer.XForms.SfPdfViewer (Syncfusion.SfPdfViewer.XForms): no renderer; it
// reads the document from InputFileStream and shows a Label with its size in bytes and page count,
// or that the stream is not a PDF.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    /// <summary>
    /// This stub renders no pages. It shows one label with the byte count and a count of page
    /// objects, while the Syncfusion viewer displays the document itself.
    /// </summary>
    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty InputFileStreamProperty =
            BindableProperty.Create(nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null,
                propertyChanged: (b, o, n) => ((SfPdfViewer)b).Load((Stream)n));

        /// <summary>
        /// IsToolbarVisible is stored but not read, because this stub has no toolbar.
        /// </summary>
        public static readonly BindableProperty IsToolbarVisibleProperty =
            BindableProperty.Create(nameof(IsToolbarVisible), typeof(bool), typeof(SfPdfViewer), true);

        static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![a-zA-Z])", RegexOptions.Compiled);
        readonly Label label = new Label();

        public SfPdfViewer()
        {
            Content = label;
        }

        public Stream InputFileStream
        {
            get => (Stream)GetValue(InputFileStreamProperty);
            set => SetValue(InputFileStreamProperty, value);
        }

        public bool IsToolbarVisible
        {
            get => (bool)GetValue(IsToolbarVisibleProperty);
            set => SetValue(IsToolbarVisibleProperty, value);
        }

        void Load(Stream stream)
        {
            if (stream == null)
            {
                label.Text = "";
                return;
            }
            byte[] bytes;
            using (var copy = new MemoryStream())
            {
                if (stream.CanSeek)
                    stream.Position = 0;
                stream.CopyTo(copy);
                bytes = copy.ToArray();
            }
            if (stream.CanSeek)
                stream.Position = 0;
            var text = Encoding.GetEncoding("ISO-8859-1").GetString(bytes);
            if (!text.StartsWith("%PDF-", StringComparison.Ordinal))
            {
                label.Text = string.Format(CultureInfo.InvariantCulture, "PDF: {0} bytes, not a PDF document", bytes.Length);
                return;
            }
            var pages = PageObject.Matches(text).Count;
            label.Text = string.Format(CultureInfo.InvariantCulture, "PDF: {0} bytes, {1} page(s)", bytes.Length, pages);
        }
    }
}
