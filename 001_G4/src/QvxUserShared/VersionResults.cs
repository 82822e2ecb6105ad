using QvxUserShared.QvxPremium;
using ModuleActivation = G4.H0V;

namespace QvxUserShared
{
    /// <summary>
    /// An edition of the program: what it is called, its limits and the modules it allows.
    /// </summary>
    public interface VersionResults
    {
        string Name { get; }
        string QvArticleNo { get; }
        ModuleActivation Activation { get; set; }
        int MaxCountDbs { get; }
        int MaxCountMapCollections { get; }
        int MaxCountSearchEngines { get; }
        bool Supports(string feature);
        bool Supports(Installation module);
        bool ModuleTypeSupports(Installation module);
    }
}
