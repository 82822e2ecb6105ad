namespace QvX
{
    /// <summary>
    /// How a module may be used; the account dialog only names it in its messages.
    /// </summary>
    public enum ModuleUsageAllowed
    {
    }
}
