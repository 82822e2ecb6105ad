namespace QvxAppShared
{
    /// <summary>
    /// Keeps the map windows; the main window shows the active one.
    /// </summary>
    public class MapsManager
    {
        public MapWindow Active { get; } = new MapWindow();
    }
}
