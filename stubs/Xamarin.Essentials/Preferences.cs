// Stands in for Xamarin.Essentials.Preferences: string values kept in preferences.json in the device's data folder.
namespace Xamarin.Essentials
{
    /// <summary>
    /// Only string values are kept here, while the library also stores bool, int, double and other
    /// types.
    /// </summary>
    public static class Preferences
    {
        const string File = "preferences.json";

        public static void Set(string key, string value) =>
            DeviceStorage.Change(File, values =>
            {
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = value;
            });

        public static string Get(string key, string defaultValue) =>
            DeviceStorage.Get(File, key) ?? defaultValue;

        public static bool ContainsKey(string key) => DeviceStorage.Get(File, key) != null;

        public static void Remove(string key) => DeviceStorage.Change(File, values => values.Remove(key));
    }
}
