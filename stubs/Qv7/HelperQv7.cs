// Stand-in: the licence data of the program's older version 7 (a Windows program) can't be had
// here; nothing is kept on this system, so there is nothing to read.
using QvxUserShared;

namespace QvxAppShared
{
    /// <summary>
    /// The licences of the program's older version (7).
    /// </summary>
    public static class HelperQv7
    {
        const string NotHere = "The licences of version 7 are kept by the Windows program only.";

        public static bool CanReadLicences7(out string message)
        {
            message = NotHere;
            return false;
        }

        public static User ReadLicences7(out string message)
        {
            message = NotHere;
            return null;
        }
    }
}
