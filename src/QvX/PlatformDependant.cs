namespace QvX
{
    public static class PlatformDependant
    {
        /// <summary>
        /// Evaluated at run time on every access.
        /// </summary>
        public static bool IsAndroid => System.OperatingSystem.IsAndroid();
    }
}
