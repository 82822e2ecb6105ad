namespace QvxUserShared.QvxPremium
{
    /// <summary>
    /// The licensed modules an edition may include.
    /// </summary>
    public enum Installation
    {
        /// <summary>
        /// None is zero and the default. Values follow in this order, so inserting a member shifts
        /// every value after it.
        /// </summary>
        None,
        ExportOther,
        OnlinePoiLayer,
        WriteableDbs,
        EditInMap,
        EditInMap2,
        PM,
        Search,
        Print,
        PlanningRts,
        Routing,
        GpsSendReceive,
        ImportGpx,
        ImportOther,
        MapExport,
        PlanningTrsWps,
        DownloadTours,
        DownloadMaps,
        GpsOnline,
        Navi,
        Live,
        Connections,
        Projects,
        MultiMapwindows,
        NetDrop,
        CalibrateMaps,
        QmvrCompiler,
        Multitracking,
        Roadbookeditor,
        ShapeFormat,
        Drawings,
        RouteOptimization,
        DemShader,
        QvPhoto,
    }
}
