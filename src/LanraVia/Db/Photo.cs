namespace LanraVia.Db
{
    /// <summary>
    /// A photo in the database; the viewer only needs the path of its image file.
    /// </summary>
    public class Photo
    {
        public string PathFile { get; set; }
    }
}
