using QvX.Db;
using QvxAppShared;
using System;
using System.Threading.Tasks;

namespace QvX.Geo
{
    /// <summary>
    /// The map cursor's place: the address found nearest to a position.
    /// </summary>
    public class MapCursor
    {
        /// <summary>
        /// The address found by SearchAddress, at its own position; null before a search or when
        /// none was found.
        /// </summary>
        public Waypoint ToWaypoint { get; private set; }

        /// <summary>
        /// Looks in the addresses table of every database named in the settings for the address
        /// nearest to position, at most maxDistMeter away. Gives its text, or null when there is
        /// none that close.
        /// </summary>
        public async Task<string> SearchAddress(Coordinate position, float maxDistMeter)
        {
            // A box around the position that holds the circle: 1° of latitude is about 111 km.
            double dLat = maxDistMeter / 111000.0;
            double dLon = dLat / Math.Max(0.01, Math.Cos(position.Latitude * Math.PI / 180));
            ToWaypoint = null;
            double best = maxDistMeter;
            foreach (ViewModel db in await QvxApp.ConnectionManager.GetDatabasesAsync(LanraVia.Search.SearchParameter.eWhere.AddressDb, null))
            {
                var found = db.Connection.Query<Waypoint>("SELECT id, name, lat, lon FROM addresses WHERE lat BETWEEN ? AND ? AND lon BETWEEN ? AND ?",
                    position.Latitude - dLat, position.Latitude + dLat, position.Longitude - dLon, position.Longitude + dLon);
                foreach (Waypoint address in found)
                {
                    double dist = LocationArea.Distance(position, address.Coordinate);
                    if (dist <= best)
                    {
                        best = dist;
                        ToWaypoint = address;
                    }
                }
            }
            return ToWaypoint?.Name;
        }
    }
}
