// Stands in for Xamarin.Essentials.SecureStorage: values kept in their own file, securestorage.json, in the device's
// data folder (plainly: the phone's keystore has no counterpart here).
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        const string File = "securestorage.json";

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            DeviceStorage.Change(File, values => values[key] = value);
            return Task.CompletedTask;
        }

        public static Task<string> GetAsync(string key) => Task.FromResult(DeviceStorage.Get(File, key));

        public static void RemoveAll() => DeviceStorage.Change(File, values => values.Clear());
    }
}
