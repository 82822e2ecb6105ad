namespace LanraVia.Portal
{
    /// <summary>
    /// The online services a search can ask.
    /// </summary>
    public enum eSearchWhere
    {
        What3WordsForward,
        OsmNominatim,
        easyROUTES,
    }
}
