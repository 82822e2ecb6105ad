namespace QvX.Db
{
    /// <summary>
    /// A thing the program keeps: a waypoint, track, map and so on.
    /// </summary>
    public interface IMark
    {
        string Name { get; }
    }
}
