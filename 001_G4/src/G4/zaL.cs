using QvxUserShared;
using QvxUserShared.QvxPremium;

namespace G4
{
    /// <summary>
    /// Base of the module-bound editions: the module set by t4Sr is the edition's activation.
    /// Counts are not limited; the modules follow the edition's article in the catalog.
    /// </summary>
    public abstract class zaL : VersionResults
    {
        H0V module;
        public H0V x4Sq() { return module; }
        public void t4Sr(H0V value) { module = value; }

        public abstract Wac o4SN();
        public abstract string Name { get; }
        public abstract string QvArticleNo { get; }

        public H0V Activation { get => module; set => module = value; }
        public int MaxCountDbs => int.MaxValue;
        public int MaxCountMapCollections => int.MaxValue;
        public int MaxCountSearchEngines => int.MaxValue;
        public bool Supports(string feature) => true;
        public bool Supports(Installation module) => ArticleNumberHelper.Includes(QvArticleNo, module);
        public bool ModuleTypeSupports(Installation module) => Supports(module);
    }
}
