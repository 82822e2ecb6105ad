// Stand-in: the program's map renderer can't be had here. This map view keeps the centre, the
// cursor location and the visible area that are set on it, and draws nothing.
using Eto.Forms;
using QvX.Geo;
using QvX.Maps;

namespace QvxAppShared.Maps
{
    public class MapControl : Drawable, IMapControlQvm3
    {
        public Coordinate Center { get; set; }
        public Coordinate CursorLocation { get; set; }
        public LocationArea CurrentVisibleMapDetail { get; set; }
    }
}
