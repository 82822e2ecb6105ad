using Newtonsoft.Json;
using QvxUserShared.QvxPremium;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QvxUserShared
{
    /// <summary>
    /// The program's article catalog (ArticleCatalog.json): article number, name, whether it can
    /// be imported and the modules an article does not include. Article numbers are compared on
    /// their first six characters.
    /// </summary>
    public static class ArticleNumberHelper
    {
        class Article
        {
            public string No { get; set; }
            public string Name { get; set; }
            public bool Importable { get; set; }
            public List<Installation> Blocked { get; set; } = new List<Installation>();
        }

        static List<Article> catalog;

        static List<Article> Catalog
        {
            get
            {
                if (catalog == null)
                {
                    using (var reader = new StreamReader(typeof(ArticleNumberHelper).Assembly.GetManifestResourceStream("ArticleCatalog.json")))
                        catalog = JsonConvert.DeserializeObject<List<Article>>(reader.ReadToEnd());
                }
                return catalog;
            }
        }

        public static bool IsSame(string a, string b)
        {
            if (a == null || b == null || a.Length < 6 || b.Length < 6)
                return false;
            return a.Substring(0, 6) == b.Substring(0, 6);
        }

        static Article Find(string articleNo) => Catalog.FirstOrDefault(a => IsSame(a.No, articleNo));

        public static bool IsKnown(string articleNo) => Find(articleNo) != null;

        public static bool IsImportable(string articleNo) => Find(articleNo)?.Importable == true;

        /// <summary>
        /// Empty for an unknown article number.
        /// </summary>
        public static string GetArticleName(string articleNo) => Find(articleNo)?.Name ?? string.Empty;

        public static bool Includes(string articleNo, Installation module)
        {
            var article = Find(articleNo);
            return article != null && !article.Blocked.Contains(module);
        }
    }
}
