// Stands in for Xamarin.Essentials.DeviceInfo and AppInfo: the phone's Android version (DEVICE_OS_VERSION, default 13)
// and the installed app's version (DEVICE_APP_VERSION / DEVICE_APP_BUILD, default: the running app's assembly version).
using System;
using System.Reflection;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static Version Version
        {
            get
            {
                var setting = Environment.GetEnvironmentVariable("DEVICE_OS_VERSION");
                if (string.IsNullOrWhiteSpace(setting))
                    return new Version(13, 0);
                return Version.Parse(setting.Contains(".") ? setting : setting + ".0");
            }
        }
    }

    public static class AppInfo
    {
        /// <summary>The app's version name (Android versionName).</summary>
        public static string VersionString =>
            Setting("DEVICE_APP_VERSION") ?? AppVersion.ToString(3);

        /// <summary>The app's package name (DEVICE_APP_PACKAGE, default "com." + the running app's assembly name).</summary>
        public static string PackageName =>
            Setting("DEVICE_APP_PACKAGE") ?? "com." + (Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly())?.GetName().Name.ToLowerInvariant();

        /// <summary>The app's build number (Android versionCode).</summary>
        public static string BuildString =>
            Setting("DEVICE_APP_BUILD") ?? AppVersion.Revision.ToString();

        static string Setting(string name)
        {
            var value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        /// <summary>The version of the running app's assembly: the one of its Application, else the entry assembly.</summary>
        static Version AppVersion
        {
            get
            {
                var assembly = Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly();
                var version = assembly?.GetName().Version ?? new Version(1, 0, 0, 0);
                return new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
            }
        }
    }
}
