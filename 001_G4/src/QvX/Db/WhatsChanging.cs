namespace QvX.Db
{
    /// <summary>
    /// What changed on a mark that is shown.
    /// </summary>
    public enum WhatsChanging
    {
        Calpoints,
    }
}
