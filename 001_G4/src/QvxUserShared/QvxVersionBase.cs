using QvxUserShared.QvxPremium;
using ModuleActivation = G4.H0V;

namespace QvxUserShared
{
    /// <summary>
    /// An edition sold under an article number; its name, limits and modules come from the
    /// article catalog.
    /// </summary>
    public abstract class QvxVersionBase : VersionResults
    {
        public abstract string QvArticleNo { get; }
        public virtual string Name => ArticleNumberHelper.GetArticleName(QvArticleNo);
        public ModuleActivation Activation { get; set; }
        public virtual int MaxCountDbs => ArticleNumberHelper.Find(QvArticleNo).MaxCountDbs;
        public virtual int MaxCountMapCollections => ArticleNumberHelper.Find(QvArticleNo).MaxCountMapCollections;
        public virtual int MaxCountSearchEngines => ArticleNumberHelper.Find(QvArticleNo).MaxCountSearchEngines;
        public virtual bool Supports(string feature) => true;
        public virtual bool Supports(Installation module) => ArticleNumberHelper.Includes(QvArticleNo, module);
        public bool ModuleTypeSupports(Installation module) => Supports(module);

        public override string ToString()
        {
            return Name + " " + Activation?.hMX();
        }
    }
}
