namespace QvxAppShared.UI
{
    /// <summary>
    /// A control of the program's own.
    /// </summary>
    public interface IControl
    {
    }
}
