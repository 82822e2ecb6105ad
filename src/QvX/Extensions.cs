using System;

namespace QvX
{
    public static class Extensions
    {
        /// <summary>
        /// True when text holds part, whatever the case.
        /// </summary>
        public static bool ContainsCaseInvariant(string text, string part)
        {
            return text != null && text.IndexOf(part, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }
    }
}
