/*
 * Describes a restricted free edition: it reports Wac.Free and answers feature queries through two
 * L4SB overloads. The feature overload refuses each kam in disabledFeatures and allows any other.
 * The name overload refuses names in disabledNames, which stays empty here, so every name passes.
 * The module slot stays null until t4Sr sets it.
 */
using QvxVechileDataShared;
using QvxUserShared;
using QvxAppShared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace G4
{
    public class baX : Iae
    {       
        public string Name { get { return $"DrasaZa X {LanraVia.Localization.AppResources.Recommend}"; } }

        readonly string articleNo;
        public string QvArticleNo { get { return articleNo; } }
        
        public string c4Sy()
        {
            return "undefined";
        }

        public Wac o4SN()
        {
            return Wac.Free;
        }

        H0V module = null;
        public H0V x4Sq() { return module; }
        public void t4Sr(H0V value) { module = value; }

        readonly List<string> disabledNames = new List<string>();
        List<string> GetDisabledNames() { return disabledNames; }
        /// <summary>
        /// Virtual so that a derived edition can change which names are allowed.
        /// </summary>
        public virtual bool L4SB(string name) { return !GetDisabledNames().Contains(name); }
        
        /// <summary>
        /// Every feature in this list is reported as unavailable by L4SB for this edition.
        /// </summary>
        readonly List<kam> disabledFeatures = new List<kam> { 
                    kam.ExportOther,
                    kam.OnlinePoiLayer,
                    kam.WriteableDbs,
                    kam.EditInMap,
                    kam.PM,
                    kam.Search,
                    kam.Print,
                    kam.PlanningRts,
                    kam.Routing,
                    kam.GpsSendReceive,
                    kam.ImportGpx,
                    kam.ImportOther,
                    kam.MapExport,
                    kam.PlanningTrsWps,
                    kam.DownloadTours,
                    kam.DownloadMaps,
                    kam.GpsOnline,
                    kam.Navi,
                    kam.Live,
                    kam.Connections,
                    kam.Projects,
                    kam.MultiMapwindows,
                    kam.NetDrop,
                    kam.CalibrateMaps,
                    kam.QmvrCompiler,
                    kam.Multitracking,
                    kam.Roadbookeditor,
                    kam.ShapeFormat,
                    kam.Drawings,
                    kam.RouteOptimization,
                    kam.DemShader
                    };
        List<kam> GetDisabledFeatures() { return disabledFeatures; }
        /// <summary>
        /// Returns false for each feature in the list above and true for any kam not in it.
        /// </summary>
        public virtual bool L4SB(kam feature) { return !GetDisabledFeatures().Contains(feature); }

        public override string ToString()
        {
            return Name;
        }

    }
}
