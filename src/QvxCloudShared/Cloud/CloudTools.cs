/*
 * Builds the services object for a chosen cloud provider from one parameter string, and adds a
 * case-insensitive filename-suffix test usable as a string extension method.
 */
using System;
using System.Linq;
using QvX.Live.Cloud;

namespace QvxCloudShared.Cloud
{
    public static class CloudTools
    {

        /// <summary>
        /// Create the services of the chosen cloud provider
        /// </summary>
        public static ICloudServices CreateCloudServices(Providers whichone, string parameter)
        {
            if (whichone == Providers.DropBox)
                return new DropBoxProvider(parameter);
            if (whichone == Providers.OneDrive)
                return new OneDriveProvider(parameter);
            if (whichone == Providers.FTP)
                return new FtpClient(parameter);
            // Any other provider value yields null, so callers must check the result.
            return null;
        }

        public static bool Match(this string filename, params string[] extensions)
        {
            // A null or empty extension list accepts every filename.
            if (extensions == null || extensions.Count() == 0)
                return true;
            // Both sides are lowercased, so "Report.PDF" matches ".pdf"; with no match
            // FirstOrDefault gives null and the result is false.
            return !string.IsNullOrEmpty(extensions.FirstOrDefault(e => filename.ToLower().EndsWith(e.ToLower())));
        }
    }
}
