using QvX.Db;
using QvX.Geo;
using System.Collections.Generic;

namespace QvX.Maps
{
    /// <summary>
    /// The map view of a map window as the program's tools use it.
    /// </summary>
    public interface IMapControlQvm3
    {
        Coordinate Center { get; set; }
        Coordinate CursorLocation { get; set; }
        LocationArea CurrentVisibleMapDetail { get; }

        /// <summary>
        /// The marks of the kind loaded in the map view, e.g. its maps (MapEx).
        /// </summary>
        IEnumerable<IMarkEx> GetLoadedMarks(EnumsConsts.eDatatypes kind);
    }
}
