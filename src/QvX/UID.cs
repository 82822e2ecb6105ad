namespace QvX
{
    /// <summary>
    /// The id of what a panel shows.
    /// </summary>
    public class UID
    {
    }
}
