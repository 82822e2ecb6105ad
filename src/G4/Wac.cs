namespace G4
{
    /// <summary>
    /// Free is the first member, so it is the default value.
    /// </summary>
    public enum Wac
    {
        Free,
        Soft,
    }
}
