using System.Text.RegularExpressions;

namespace QvxUserShared
{
    public static class SerialNumber
    {
        /// <summary>
        /// Capital letters and digits in groups of 4, 5, 5, 5 and 5 joined by '-', e.g.
        /// 12CD-3M56W-8UP98-9A76N-542EZ.
        /// </summary>
        public static bool IsValid(string serial)
        {
            return serial != null && Regex.IsMatch(serial, "^[0-9A-Z]{4}(-[0-9A-Z]{5}){4}$");
        }
    }
}
