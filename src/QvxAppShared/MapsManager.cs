using System.Linq;
using QvX.Db;
using QvX.Maps;
using QvxAppShared.Maps;

namespace QvxAppShared
{
    /// <summary>
    /// Keeps the map windows; the main window shows the active one.
    /// </summary>
    public class MapsManager
    {
        public MapWindow Active { get; } = new MapWindow();

        /// <summary>
        /// The layer that shows the map in a map window, and that window's map view; null for
        /// both when no window shows it.
        /// </summary>
        public Imaging.MapLayer FindMapLayer(MapEx mapex, out IMapControlQvm3 mapControl)
        {
            mapControl = Active._mapControlQvm3;
            var layer = (mapControl as MapControl).LoadedMaps.FirstOrDefault(l => l.MarkEx.IsSame(mapex));
            if (layer == null)
                mapControl = null;
            return layer;
        }
    }
}
