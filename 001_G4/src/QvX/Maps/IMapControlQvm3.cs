using QvX.Geo;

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
    }
}
