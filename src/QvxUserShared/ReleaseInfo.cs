using System;

namespace QvxUserShared
{
    /// <summary>
    /// A released build: its version, date and download address.
    /// </summary>
    public class ReleaseInfo
    {
        public Version Version { get; set; }
        public DateTime Date { get; set; }
        public string Download { get; set; }

        public string GetDownloadUrl()
        {
            return Download;
        }
    }
}
