using G4;
using QvxUserShared.QvxPremium;

namespace QvxUserShared
{
    /// <summary>
    /// An edition of the program: what it is called, its activation and the modules it allows.
    /// </summary>
    public interface VersionResults
    {
        string Name { get; }
        string QvArticleNo { get; }
        H0V Activation { get; set; }
        bool Supports(Installation module);
        bool ModuleTypeSupports(Installation module);
    }
}
