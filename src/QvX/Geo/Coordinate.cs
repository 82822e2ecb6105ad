namespace QvX.Geo
{
    /// <summary>
    /// A WGS84 position in decimal degrees. Latitude comes first, as in the constructor.
    /// </summary>
    public class Coordinate
    {
        /// <summary>
        /// No position. Both values are NaN, and Units.ToStringCoo gives an empty text for it.
        /// </summary>
        public static readonly Coordinate Empty = new Coordinate(double.NaN, double.NaN);

        public Coordinate(double lat, double lon)
        {
            Latitude = lat;
            Longitude = lon;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        /// <summary>
        /// Extra data about where the position came from, or null.
        /// </summary>
        public CoordinateMore More { get; set; }
    }
}
