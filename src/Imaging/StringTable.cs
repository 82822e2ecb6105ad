namespace Imaging
{
    /// <summary>
    /// The program keeps these texts hidden from a reader; they are not decoded here. Each id
    /// gives a marker that names it.
    /// </summary>
    public static class StringTable
    {
        public static string wrl3(int id)
        {
            return "#" + id;
        }
    }
}
