using System;

namespace QvX.Geo
{
    /// <summary>
    /// A rectangle in WGS84 degrees, bounded by two latitudes and two longitudes.
    /// </summary>
    public class LocationArea
    {
        private const double EarthRadiusInMeter = 6371000.0;

        public LocationArea(double north, double west, double south, double east)
        {
            North = north;
            West = west;
            South = south;
            East = east;
        }

        public double North { get; }
        public double West { get; }
        public double South { get; }
        public double East { get; }

        public Coordinate Center
        {
            get { return new Coordinate((North + South) / 2, (West + East) / 2); }
        }

        /// <summary>
        /// Great-circle distance from the centre to the north-west corner.
        /// </summary>
        public double RadiusInMeter
        {
            get { return Distance(Center, new Coordinate(North, West)); }
        }

        /// <summary>
        /// A new area around the same centre whose height and width are multiplied by factor.
        /// With clip the result is cut to latitudes ±90 and longitudes ±180.
        /// </summary>
        public LocationArea Scale(double factor, bool clip)
        {
            Coordinate c = Center;
            double halfHeight = (North - South) / 2 * factor;
            double halfWidth = (East - West) / 2 * factor;
            double north = c.Latitude + halfHeight;
            double south = c.Latitude - halfHeight;
            double west = c.Longitude - halfWidth;
            double east = c.Longitude + halfWidth;
            if (clip)
            {
                north = Math.Max(-90, Math.Min(90, north));
                south = Math.Max(-90, Math.Min(90, south));
                west = Math.Max(-180, Math.Min(180, west));
                east = Math.Max(-180, Math.Min(180, east));
            }
            return new LocationArea(north, west, south, east);
        }

        /// <summary>
        /// Metres between two positions: the haversine formula on a sphere with the mean earth
        /// radius.
        /// </summary>
        public static double Distance(Coordinate a, Coordinate b)
        {
            double lat1 = a.Latitude * Math.PI / 180;
            double lat2 = b.Latitude * Math.PI / 180;
            double dLat = lat2 - lat1;
            double dLon = (b.Longitude - a.Longitude) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusInMeter * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
