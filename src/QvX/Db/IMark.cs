namespace QvX.Db
{
    /// <summary>
    /// A thing the program keeps: a waypoint, track, map and so on.
    /// </summary>
    public interface IMark
    {
        string Name { get; }

        /// <summary>
        /// Where the mark came from: a web address for marks found online, else empty.
        /// </summary>
        string Source { get; }
    }
}
