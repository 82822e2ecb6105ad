namespace QvxUserShared
{
    /// <summary>
    /// What runs once a licence no longer covers this build: the restricted edition.
    /// </summary>
    public class UnlicensedVersion : RestrictedVersion
    {
    }
}
