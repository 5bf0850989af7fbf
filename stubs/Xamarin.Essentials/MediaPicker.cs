// Stands in for Xamarin.Essentials.MediaPicker: the phone's camera and gallery are a prompt on the screen where the
// user names an image file; FileResult is that file.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath ?? throw new ArgumentNullException(nameof(fullPath));
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }

        public string FileName { get; set; }

        public string ContentType
        {
            get
            {
                switch (Path.GetExtension(FullPath).ToLowerInvariant())
                {
                    case ".jpg":
                    case ".jpeg": return "image/jpeg";
                    case ".png": return "image/png";
                    case ".gif": return "image/gif";
                    case ".bmp": return "image/bmp";
                    case ".webp": return "image/webp";
                    case ".heic": return "image/heic";
                    default: return "application/octet-stream";
                }
            }
        }

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }

    public static class MediaPicker
    {
        /// <summary>
        /// Fixed at true here, whereas the library reports whether the device has a camera.
        /// </summary>
        public static bool IsCaptureSupported => true;

        public static Task<FileResult> CapturePhotoAsync()
        {
            Permissions.EnsureGranted<Permissions.Camera>();
            // Instead of a camera opening, the user types the path of an existing image file.
            // Cancelling or leaving it empty gives null, as cancelling a capture does in the
            // library.
            return AskForFile("Câmera", "Arquivo da foto tirada:");
        }

        public static Task<FileResult> PickPhotoAsync() => AskForFile("Galeria", "Arquivo da foto escolhida:");

        /// <summary>The user names the image file; null when cancelled or left empty.</summary>
        static async Task<FileResult> AskForFile(string title, string message)
        {
            var page = DeviceScreen.CurrentPage ?? throw new InvalidOperationException("No page is showing.");
            var path = await DeviceScreen.OnMainThread(() => page.DisplayPromptAsync(title, message, "OK", "Cancelar", "caminho do arquivo"));
            if (string.IsNullOrWhiteSpace(path))
                return null;
            path = Path.GetFullPath(path.Trim());
            if (!File.Exists(path))
                throw new FileNotFoundException("Arquivo não encontrado: " + path, path);
            return new FileResult(path);
        }
    }
}
