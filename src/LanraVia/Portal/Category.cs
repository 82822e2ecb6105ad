namespace LanraVia.Portal
{
    /// <summary>
    /// A category of a content portal, by its key.
    /// </summary>
    public class Category
    {
        public string Key { get; set; }
    }
}
