namespace G4
{
    /// <summary>
    /// Article numbers of the program's products, as listed in the article catalog.
    /// </summary>
    public static class VSI
    {
        /// <summary>
        /// These strings are compared as text, so every digit, including any leading one, has to
        /// stay exactly as written.
        /// </summary>
        public const string waA7 = "200025";
        public const string qh7l = "200100";
        public const string QvXMapLight = "201001";
        public const string QvXMap = "201002";
        public const string QvXMapPro = "201003";
        public const string QvXMapStreets = "201004";
        public const string QvXMapRally = "201005";
        /// <summary>
        /// The edition classes return Basic through Enterprise as their QvArticleNo. The values
        /// step by ten, from 202210 to 202270.
        /// </summary>
        public const string Basic = "202210";
        public const string Standard = "202220";
        public const string Plus = "202230";
        public const string Pro = "202240";
        public const string Premium = "202250";
        public const string Business = "202260";
        public const string Enterprise = "202270";
    }
}
