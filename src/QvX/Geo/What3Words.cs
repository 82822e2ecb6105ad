namespace QvX.Geo
{
    public static class What3Words
    {
        /// <summary>
        /// True for a what3words address: three words of letters joined by dots, with or without
        /// a leading "///", e.g. "index.home.raft".
        /// </summary>
        public static bool IsWhat3Word(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            text = text.Trim();
            if (text.StartsWith("///"))
                text = text.Substring(3);
            string[] words = text.Split('.');
            if (words.Length != 3)
                return false;
            foreach (string word in words)
            {
                if (word.Length == 0)
                    return false;
                foreach (char ch in word)
                {
                    if (!char.IsLetter(ch))
                        return false;
                }
            }
            return true;
        }
    }
}
