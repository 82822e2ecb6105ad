using System.Globalization;

namespace QvX
{
    public static class LocalizedStrings
    {
        /// <summary>
        /// The current UI culture is read on every access, so a culture change takes effect at
        /// once.
        /// </summary>
        public static bool IsGerman => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "de";
    }
}
