// Stand-in: the program's map renderer can't be had here. This map view keeps the centre, the
// cursor location, the visible area and the loaded maps that are set on it, and draws nothing.
using Eto.Forms;
using QvX.Db;
using QvX.Geo;
using QvX.Maps;
using System.Collections.Generic;
using System.Linq;

namespace QvxAppShared.Maps
{
    public class MapControl : Drawable, IMapControlQvm3
    {
        public Coordinate Center { get; set; }
        public Coordinate CursorLocation { get; set; }
        public LocationArea CurrentVisibleMapDetail { get; set; }

        /// <summary>
        /// The maps loaded in the view.
        /// </summary>
        public List<MapEx> LoadedMaps { get; } = new List<MapEx>();

        public IEnumerable<IMarkEx> GetLoadedMarks(EnumsConsts.eDatatypes kind)
        {
            return kind == EnumsConsts.eDatatypes.Map ? LoadedMaps : Enumerable.Empty<IMarkEx>();
        }
    }
}
