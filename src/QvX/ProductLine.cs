namespace QvX
{
    /// <summary>
    /// The product line an article belongs to; Navi is the program's own.
    /// </summary>
    public enum ProductLine
    {
        Navi,
    }
}
