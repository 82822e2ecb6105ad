namespace QvX.Db
{
    public static class EnumsConsts
    {
        /// <summary>
        /// The kinds of data the program keeps.
        /// </summary>
        public enum eDatatypes
        {
            Map,
            Projects,
            Drawings,
            Waypoints,
            Tracks,
            Routes,
            Photos,
        }
    }
}
