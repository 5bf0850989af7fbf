// Stands in for ZXing.Net.Mobile.Forms.ZXingScannerView: the camera's picture is an image file whose path the user
// types into an Entry; while scanning and analyzing, ZXing.Net decodes it and OnScanResult reports the code found.
using System;
using System.IO;
using StbImageSharp;
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerView : ContentView
    {
        public delegate void ScanResultDelegate(Result result);

        public event ScanResultDelegate OnScanResult;

        public static readonly BindableProperty IsScanningProperty =
            BindableProperty.Create(nameof(IsScanning), typeof(bool), typeof(ZXingScannerView), false,
                propertyChanged: (bindable, oldValue, newValue) => ((ZXingScannerView)bindable).OnStateChanged());

        public static readonly BindableProperty IsAnalyzingProperty =
            BindableProperty.Create(nameof(IsAnalyzing), typeof(bool), typeof(ZXingScannerView), true,
                propertyChanged: (bindable, oldValue, newValue) => ((ZXingScannerView)bindable).OnStateChanged());

        /// <summary>
        /// Nothing in this stub reads this value, so setting it lights nothing, whereas the
        /// library's view switches the device torch on or off with it.
        /// </summary>
        public static readonly BindableProperty IsTorchOnProperty =
            BindableProperty.Create(nameof(IsTorchOn), typeof(bool), typeof(ZXingScannerView), false);

        readonly Entry pathEntry;
        readonly Label status;

        public ZXingScannerView()
        {
            pathEntry = new Entry { Placeholder = "arquivo da imagem (câmera)" };
            pathEntry.TextChanged += (sender, e) => Analyze();
            status = new Label();
            Content = new StackLayout { Children = { pathEntry, status } };
        }

        public bool IsScanning
        {
            get => (bool)GetValue(IsScanningProperty);
            set => SetValue(IsScanningProperty, value);
        }

        public bool IsAnalyzing
        {
            get => (bool)GetValue(IsAnalyzingProperty);
            set => SetValue(IsAnalyzingProperty, value);
        }

        public bool IsTorchOn
        {
            get => (bool)GetValue(IsTorchOnProperty);
            set => SetValue(IsTorchOnProperty, value);
        }

        void OnStateChanged()
        {
            status.Text = IsScanning ? string.Empty : "Câmera parada";
            // The picture is looked at again only here and when the path changes, not on every
            // camera frame as the library's view does.
            Analyze();
        }

        /// <summary>Looks at the picture in front of the camera, as a live camera does with each frame.</summary>
        void Analyze()
        {
            var path = pathEntry.Text?.Trim();
            if (!IsScanning || !IsAnalyzing || string.IsNullOrEmpty(path))
                return;

            if (!File.Exists(path))
            {
                status.Text = "Arquivo não encontrado: " + path;
                return;
            }

            Result result;
            try
            {
                result = Decode(File.ReadAllBytes(path));
            }
            catch (Exception e)
            {
                status.Text = "Imagem ilegível: " + e.Message;
                return;
            }

            if (result == null)
            {
                status.Text = "Nenhum código encontrado na imagem.";
                return;
            }
            status.Text = string.Empty;
            OnScanResult?.Invoke(result);
        }

        static Result Decode(byte[] imageFile)
        {
            var image = ImageResult.FromMemory(imageFile, ColorComponents.RedGreenBlueAlpha);
            var source = new RGBLuminanceSource(image.Data, image.Width, image.Height, RGBLuminanceSource.BitmapFormat.RGBA32);
            var reader = new BarcodeReaderGeneric { AutoRotate = true };
            reader.Options.TryHarder = true;
            return reader.Decode(source);
        }
    }
}
