// Stands in for Xamarin.Essentials.Geolocation: the phone's position is a device setting, DEVICE_POSITION = "lat,lon"
// (default -23.5505,-46.6333), or "off" when the phone's location services are turned off.
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Only latitude and longitude are kept, while the library's Location also carries altitude,
    /// accuracy, timestamp and more.
    /// </summary>
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>
    /// Only Default and Best are defined here, while the library's enum also has Lowest, Low,
    /// Medium and High.
    /// </summary>
    public enum GeolocationAccuracy
    {
        Default = 0,
        Best = 5
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
        public FeatureNotEnabledException(string message) : base(message)
        {
        }
    }

    public static class Geolocation
    {
        const string DefaultPosition = "-23.5505,-46.6333";

        /// <summary>The phone's last fix; null when its location services are off.</summary>
        public static Task<Location> GetLastKnownLocationAsync()
        {
            Permissions.EnsureGranted<Permissions.LocationWhenInUse>();
            return Task.FromResult(ReadPosition());
        }

        /// <summary>
        /// The request's accuracy and timeout are ignored: the position comes straight from the
        /// device setting, with no wait.
        /// </summary>
        public static Task<Location> GetLocationAsync(GeolocationRequest request)
        {
            Permissions.EnsureGranted<Permissions.LocationWhenInUse>();
            var location = ReadPosition();
            if (location == null)
                throw new FeatureNotEnabledException("Location services are not enabled on device.");
            return Task.FromResult(location);
        }

        static Location ReadPosition()
        {
            var setting = Environment.GetEnvironmentVariable("DEVICE_POSITION");
            if (string.IsNullOrWhiteSpace(setting))
                setting = DefaultPosition;
            if (setting.Trim().Equals("off", StringComparison.OrdinalIgnoreCase))
                return null;

            var parts = setting.Split(',');
            if (parts.Length != 2
                || !double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
                || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
                throw new FormatException($"DEVICE_POSITION must be \"lat,lon\" or \"off\", not \"{setting}\".");
            return new Location(latitude, longitude);
        }
    }
}
