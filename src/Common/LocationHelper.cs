/*
 * Waits up to a given time for a device position, stores it in shared static fields, logs it or an
 * unknown-location message, and returns whether a position was found.
 */
using System;
using System.Device.Location;
using QuaviNex.Log;

namespace QuaviNex.Common
{
	public class LocationHelper
	{
		public static bool GetLocationInfo(double timeout)
		{
			bool result = false;
			GeoCoordinateWatcher geoCoordinateWatcher = new GeoCoordinateWatcher();
			// Timeout is in milliseconds; TryStart waits at most that long.
			geoCoordinateWatcher.TryStart(true, TimeSpan.FromMilliseconds(timeout));
			string text = "";
			if (!geoCoordinateWatcher.Position.Location.IsUnknown)
			{
				text = "东经:" + geoCoordinateWatcher.Position.Location.Longitude.ToString()
					+ " 北纬:" + geoCoordinateWatcher.Position.Location.Latitude.ToString() + "\n";
				result = true;
				LocationHelper.Latitude = geoCoordinateWatcher.Position.Location.Latitude;
				LocationHelper.Longitude = geoCoordinateWatcher.Position.Location.Longitude;
			}
			else
			{
				// Latitude and Longitude keep their earlier values here.
				text = "地理未知";
				result = false;
			}
			geoCoordinateWatcher.Dispose();
			LogHelper.WriteInfoLog(typeof(LocationHelper), text);
			return result;
		}

		public static double Latitude;

		public static double Longitude;
	}
}
