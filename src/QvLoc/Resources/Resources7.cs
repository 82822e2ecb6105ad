namespace QvLoc.Resources
{
    /// <summary>
    /// The program keeps these texts hidden from a reader; they are not decoded here. Each one
    /// gives a marker that names it.
    /// </summary>
    public static class Resources7
    {
        public static string r6130 => "#r6130";
    }
}
