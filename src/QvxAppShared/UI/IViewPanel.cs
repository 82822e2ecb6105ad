namespace QvxAppShared.UI
{
    /// <summary>
    /// A panel the main window shows beside the map.
    /// </summary>
    public interface IViewPanel
    {
    }
}
