namespace QvxAppShared
{
    /// <summary>
    /// Right is the only value, and so also the default.
    /// </summary>
    public enum MainWindowLayoutPosition
    {
        Right,
    }
}
