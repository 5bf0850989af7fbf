// Stands in for Xamarin.Essentials.Launcher and Share: the app the phone would hand the address or file to is
// an alert on the screen naming it.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            if (string.IsNullOrWhiteSpace(uri))
                throw new ArgumentNullException(nameof(uri));
            // Nothing is opened. The address is only shown in an alert, and the returned task
            // completes without waiting for it to be closed.
            DeviceScreen.Show("Abrir com", uri);
            return Task.CompletedTask;
        }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath ?? throw new ArgumentNullException(nameof(fullPath));
        }

        public string FullPath { get; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareFileRequest request)
        {
            if (request?.File == null)
                throw new ArgumentException("A file to share is required.", nameof(request));
            if (!System.IO.File.Exists(request.File.FullPath))
                throw new FileNotFoundException("File not found.", request.File.FullPath);
            DeviceScreen.Show(string.IsNullOrEmpty(request.Title) ? "Compartilhar" : request.Title,
                "Compartilhar arquivo: " + request.File.FullPath);
            return Task.CompletedTask;
        }
    }
}
