// Stand-in: the program's map renderer can't be had here. This map view keeps the centre, the
// cursor location, the visible area and the loaded maps that are set on it, and draws nothing.
using Eto.Forms;
using QvX.Db;
using QvX.Geo;
using QvX.Maps;
using QvX.Maps.Projection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace QvxAppShared.Maps
{
    public class MapControl : Drawable, IMapControlQvm3
    {
        public Coordinate Center { get; set; }
        public Coordinate CursorLocation { get; set; }

        /// <summary>
        /// The whole world until the view is moved.
        /// </summary>
        public LocationArea CurrentVisibleMapDetail { get; set; } = new LocationArea(90, -180, -90, 180);

        /// <summary>
        /// The maps loaded in the view, each shown by its layer.
        /// </summary>
        public List<Imaging.MapLayer> LoadedMaps { get; } = new List<Imaging.MapLayer>();

        public IEnumerable<IMarkEx> GetLoadedMarks(EnumsConsts.eDatatypes kind)
        {
            return kind == EnumsConsts.eDatatypes.Map ? LoadedMaps.Select(layer => layer.MarkEx) : Enumerable.Empty<IMarkEx>();
        }

        /// <summary>
        /// What moving the mouse over pixel x, y of a loaded map does: the cursor goes to its
        /// position (NaN while the map is not calibrated) and keeps the pixel.
        /// </summary>
        public void MoveCursorTo(Imaging.MapLayer layer, double x, double y)
        {
            var c = layer.ToCoordinate(new CalibrationInfo.PointXY { X = x, Y = y }) ?? new Coordinate(double.NaN, double.NaN);
            c.More = new CoordinateMore { Pixel = Tuple.Create(x, y) };
            CursorLocation = c;
        }
    }
}
