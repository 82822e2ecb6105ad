using System;

namespace QvxAppShared
{
    public static class HelperAssemblies
    {
        /// <summary>
        /// This is the version of the assembly that contains this class.
        /// </summary>
        public static Version QvxAssemblyVersion => typeof(HelperAssemblies).Assembly.GetName().Version;
    }
}
