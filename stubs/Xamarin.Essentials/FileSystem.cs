// Stand-in for Xamarin.Essentials.FileSystem: the app's private folder is a folder inside the device's data folder.
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory
        {
            get
            {
                var dir = Path.Combine(DeviceStorage.DataDirectory, "files");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }
}
