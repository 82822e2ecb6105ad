using QvX.Maps;
using QvxAppShared.Maps;

namespace QvxAppShared
{
    /// <summary>
    /// A map window: the map view it shows.
    /// </summary>
    public class MapWindow
    {
        public readonly IMapControlQvm3 _mapControlQvm3 = new MapControl();
    }
}
