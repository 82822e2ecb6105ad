using G4;
using QvxUserShared.QvxPremium;

namespace QvxUserShared
{
    /// <summary>
    /// An edition sold under an article number; its name and modules come from the article
    /// catalog. Counts are not limited.
    /// </summary>
    public abstract class QvxVersionBase : VersionResults
    {
        public abstract string QvArticleNo { get; }
        public virtual string Name => ArticleNumberHelper.GetArticleName(QvArticleNo);
        public H0V Activation { get; set; }
        public virtual int MaxCountDbs => int.MaxValue;
        public virtual int MaxCountMapCollections => int.MaxValue;
        public virtual int MaxCountSearchEngines => int.MaxValue;
        public virtual bool Supports(string feature) => true;
        public virtual bool Supports(Installation module) => ArticleNumberHelper.Includes(QvArticleNo, module);
        public bool ModuleTypeSupports(Installation module) => Supports(module);

        public override string ToString()
        {
            return Name + " " + Activation?.hMX();
        }
    }
}
