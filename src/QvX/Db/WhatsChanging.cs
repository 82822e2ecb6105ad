namespace QvX.Db
{
    /// <summary>
    /// What of a mark was changed, for the views that show it.
    /// </summary>
    public enum WhatsChanging
    {
        Name,
        Calpoints,
    }
}
