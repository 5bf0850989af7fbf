// Stands in for the phone's storage behind Xamarin.Essentials (Preferences, SecureStorage, permission grants):
// JSON files in the device's data folder, DEVICE_DATA_DIR (default: jallenex-device under local app-data or temp).
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Xamarin.Essentials
{
    static class DeviceStorage
    {
        static readonly object gate = new object();

        public static string DataDirectory
        {
            get
            {
                var dir = Environment.GetEnvironmentVariable("DEVICE_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    if (string.IsNullOrEmpty(root))
                        root = Path.GetTempPath();
                    dir = Path.Combine(root, "jallenex-device");
                }
                Directory.CreateDirectory(dir);
                return dir;
            }
        }

        static string PathOf(string file) => Path.Combine(DataDirectory, file);

        public static Dictionary<string, string> Read(string file)
        {
            lock (gate)
            {
                var path = PathOf(file);
                if (!File.Exists(path))
                    return new Dictionary<string, string>();
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                    ?? new Dictionary<string, string>();
            }
        }

        public static string Get(string file, string key)
        {
            lock (gate)
                return Read(file).TryGetValue(key, out var value) ? value : null;
        }

        /// <summary>Changes the file's values under the lock and writes it back (value null removes the key).</summary>
        public static void Change(string file, Action<Dictionary<string, string>> change)
        {
            lock (gate)
            {
                var values = Read(file);
                change(values);
                var path = PathOf(file);
                var temp = path + ".tmp";
                File.WriteAllText(temp, JsonConvert.SerializeObject(values, Formatting.Indented));
                if (File.Exists(path))
                    File.Delete(path);
                File.Move(temp, path);
            }
        }
    }
}
