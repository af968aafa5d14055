// Stand-in for System.Device.Location (the positioning device), which Mono lacks. The device's
// position is the stand-in setting QUAVINEX_GEO_POSITION, "latitude,longitude" (an environment
// variable); with none set the position is unknown.
using System;
using System.Globalization;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public static readonly GeoCoordinate Unknown = new GeoCoordinate(double.NaN, double.NaN);

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        public bool IsUnknown => double.IsNaN(Latitude) || double.IsNaN(Longitude);
    }

    public class GeoPosition<T>
    {
        public GeoPosition(T location)
        {
            Location = location;
        }

        public T Location { get; }
    }

    public class GeoCoordinateWatcher : IDisposable
    {
        public GeoPosition<GeoCoordinate> Position { get; private set; } = new GeoPosition<GeoCoordinate>(GeoCoordinate.Unknown);

        /// <summary>Reads the device's position at once; true when it is known.</summary>
        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            string[] parts = (Environment.GetEnvironmentVariable("QUAVINEX_GEO_POSITION") ?? "").Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double latitude)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double longitude))
            {
                Position = new GeoPosition<GeoCoordinate>(new GeoCoordinate(latitude, longitude));
            }
            return !Position.Location.IsUnknown;
        }

        /// <summary>Stops watching; the stand-in reads the position only in TryStart, so nothing runs.</summary>
        public void Dispose()
        {
        }
    }
}
