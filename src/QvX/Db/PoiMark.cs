namespace QvX.Db
{
    /// <summary>
    /// A point of interest of an offline vector map.
    /// </summary>
    public class PoiMark : IMark
    {
        public string Name { get; set; }

        public string Info { get; set; }

        public double Lat { get; set; }

        public double Lon { get; set; }

        public string Source { get; set; }

        /// <summary>
        /// The point as a waypoint, the form the result list and the commands work with.
        /// </summary>
        public Waypoint ToWp => new Waypoint { Name = Name, Info = Info, Lat = Lat, Lon = Lon, Source = Source };
    }
}
