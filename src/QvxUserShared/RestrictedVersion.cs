/*
 * Implements VersionResults as an edition that blocks a fixed set of premium modules while leaving
 * the count limits unbounded. Supports(Installation) answers false for each module in the list
 * built by the constructor and true for any other. Supports(string) checks a blocked-feature list
 * that starts empty, so it answers true for any feature. ModuleTypeSupports answers true
 * unconditionally, and that is the check PPQDeModuleBoard.RemoveControl applies to menu items with
 * a permission-holding command, so none of those items are pruned for this edition.
 */
using QvxUserShared.QvxPremium;
using System.Collections.Generic;

using ModuleActivation = G4.H0V;
namespace QvxUserShared
{
    public class RestrictedVersion : VersionResults
    {
        private readonly string qvArticleNo;
        /// <summary>
        /// This is the only settable state. VersionFactory assigns it on any VersionResults it
        /// returns.
        /// </summary>
        private ModuleActivation activation;
        private readonly List<string> blockedFeatures;
        private readonly List<Installation> blockedModules;

        public string Name => "";

        public string QvArticleNo => qvArticleNo;

        public string Caption => "";

        public ModuleActivation Activation { get => activation; set => activation = value; }

        private List<string> BlockedFeatures => blockedFeatures;

        public bool Supports(string feature)
        {
            return !BlockedFeatures.Contains(feature);
        }

        private List<Installation> BlockedModules => blockedModules;

        /// <summary>
        /// int.MaxValue makes any count comparison against these limits pass.
        /// </summary>
        public int MaxCountDbs => int.MaxValue;

        public int MaxCountMapCollections => int.MaxValue;

        public int MaxCountSearchEngines => int.MaxValue;

        /// <summary>
        /// Membership is tested by a linear Contains. For example, Supports(Installation.Projects)
        /// is false, while Supports(Installation.None) is true because None is not in the list.
        /// That is why PPQDeModuleBoard.IsAllowed answers true for unprotected data types.
        /// </summary>
        public bool Supports(Installation module)
        {
            return !BlockedModules.Contains(module);
        }

        public bool ModuleTypeSupports(Installation module)
        {
            return true;
        }

        public override string ToString()
        {
            return Name;
        }

        public RestrictedVersion()
        {
            blockedFeatures = new List<string>();
            // Only membership matters: the order of entries has no effect, and a duplicate entry
            // would change nothing.
            blockedModules = new List<Installation>
            {
                Installation.ExportOther,
                Installation.OnlinePoiLayer,
                Installation.WriteableDbs,
                Installation.EditInMap,
                Installation.EditInMap2,
                Installation.PM,
                Installation.Search,
                Installation.Print,
                Installation.PlanningRts,
                Installation.Routing,
                Installation.GpsSendReceive,
                Installation.ImportGpx,
                Installation.ImportOther,
                Installation.MapExport,
                Installation.PlanningTrsWps,
                Installation.DownloadTours,
                Installation.DownloadMaps,
                Installation.GpsOnline,
                Installation.Navi,
                Installation.Live,
                Installation.Connections,
                Installation.Projects,
                Installation.MultiMapwindows,
                Installation.NetDrop,
                Installation.CalibrateMaps,
                Installation.QmvrCompiler,
                Installation.Multitracking,
                Installation.Roadbookeditor,
                Installation.ShapeFormat,
                Installation.Drawings,
                Installation.RouteOptimization,
                Installation.DemShader,
                Installation.QvPhoto,
            };
        }
    }
}
