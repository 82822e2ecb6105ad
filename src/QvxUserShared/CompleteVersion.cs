/*
 * Describes an edition whose string and module support checks both answer true for every input,
 * with fixed limits of 99 databases, 9 map collections and 9 search engines. All values are set
 * once in the constructor and read back through the overridden QvxVersionBase members.
 */
using QvX;

namespace QvxUserShared
{
    public class CompleteVersion : QvxVersionBase
    {
        private readonly int maxCountDbs;
        private readonly int maxCountMapCollections;
        private readonly int maxCountSearchEngines;
        private readonly string name;
        private readonly string qvArticleNo;

        public static string ArticleNo
        {
            // Both branches of the platform check return the same literal.
            get
            {
                if (!PlatformDependant.IsAndroid)
                {
                    return "";
                }
                return "";
            }
        }

        public override int MaxCountDbs => maxCountDbs;

        public override int MaxCountMapCollections => maxCountMapCollections;

        public override int MaxCountSearchEngines => maxCountSearchEngines;

        public override string Name => name;

        public override string QvArticleNo => qvArticleNo;

        public override bool Supports(string feature)
        {
            return true;
        }

        public override bool Supports(QvxUserShared.QvxPremium.Installation module)
        {
            return true;
        }

        public override string ToString()
        {
            // Activation is null-checked here, so an edition with no activation attached can still
            // be turned into text.
            return Name + string.Format("", Activation?.hMX());
        }

        public CompleteVersion()
        {
            maxCountDbs = 99;
            maxCountMapCollections = 9;
            maxCountSearchEngines = 9;
            name = "";
            // The article number is read from the static ArticleNo once, at construction, and kept
            // in a readonly field.
            qvArticleNo = ArticleNo;
        }
    }
}
