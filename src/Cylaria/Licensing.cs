/*
 * Builds one shared LicenseGuard from application ids, hardware ids, the device name and the UI
 * language when the class is first used. CheckLicense then parses a license string into its own
 * guard and validates it against that shared one.
 */
using System.Collections.Generic;

using QvxAppShared;

namespace Cylaria
{
    public class Licensing
    {
        private static LicenseGuard _guard;

        internal static LicenseGuard Guard
        {
            get { return _guard; }
            private set { _guard = value; }
        }

        static Licensing()
        {
            var hardwareIds = Native.Hardware.GetHardwareIds();
            var appIds = HelperSystem.GetApplicationIds();
            // Application ids go into the list before hardware ids.
            var uniqId = new List<string>();
            uniqId.AddRange(appIds);
            uniqId.AddRange(hardwareIds);

            var d = Native.Hardware.GetDeviceName();
            var e = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

            Guard = new LicenseGuard(uniqId, d, e);
        }

        internal static bool CheckLicense(string licInfo)
        {
            // Null or empty input fails without building a guard.
            if (string.IsNullOrEmpty(licInfo)) return false;

            var vsLicInfo = new LicenseGuard(licInfo);

            // Validation uses Standard mode.
            return Guard.ValidateLicense(vsLicInfo, LicenseGuard.ValidationMode.Standard);
        }
    }
}
