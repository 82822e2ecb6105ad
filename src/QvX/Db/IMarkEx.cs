namespace QvX.Db
{
    /// <summary>
    /// A mark as it is shown: the mark and how it is shown.
    /// </summary>
    public interface IMarkEx
    {
        IMark Mark { get; set; }

        bool IsSame(IMarkEx other);
    }
}
