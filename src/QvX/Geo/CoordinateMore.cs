using System;

namespace QvX.Geo
{
    /// <summary>
    /// Extra data attached to a Coordinate by the map control.
    /// </summary>
    public class CoordinateMore
    {
        /// <summary>
        /// Pixel x and y on the map image the position was taken from, or null when the cursor
        /// is not over the map.
        /// </summary>
        public Tuple<double, double> Pixel { get; set; }
    }
}
