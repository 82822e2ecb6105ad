using System;
using System.Globalization;

namespace QvX.Geo
{
    public static class Units
    {
        /// <summary>
        /// WGS84 decimal degrees with hemisphere letters, e.g. "N 47.12345° E 8.54321°".
        /// Coordinatesystems.TryParse reads this text back. Empty for null or Coordinate.Empty.
        /// </summary>
        public static string ToStringCoo(Coordinate coordinate)
        {
            if (coordinate == null || double.IsNaN(coordinate.Latitude) || double.IsNaN(coordinate.Longitude))
                return string.Empty;
            return (coordinate.Latitude < 0 ? "S " : "N ")
                + Math.Abs(coordinate.Latitude).ToString("0.00000", CultureInfo.InvariantCulture) + "° "
                + (coordinate.Longitude < 0 ? "W " : "E ")
                + Math.Abs(coordinate.Longitude).ToString("0.00000", CultureInfo.InvariantCulture) + "°";
        }
    }
}
