namespace LanraVia.Localization {
    public partial class AppResources {
        
        public static string PackageImport {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PackageImport", resourceCulture);
            }
        }
        
        public static string PackageInstallHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PackageInstallHint", resourceCulture);
            }
        }
        
        public static string PackageInstallMenu {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PackageInstallMenu", resourceCulture);
            }
        }
        
        public static string PackageInstallNo {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PackageInstallNo", resourceCulture);
            }
        }
        
        public static string PackageUpdatesAvailable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PackageUpdatesAvailable", resourceCulture);
            }
        }
        
        public static string ParameterAlt {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterAlt", resourceCulture);
            }
        }
        
        public static string ParameterCacheOnly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterCacheOnly", resourceCulture);
            }
        }
        
        public static string ParameterCacheServer {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterCacheServer", resourceCulture);
            }
        }
        
        public static string ParameterColor {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterColor", resourceCulture);
            }
        }
        
        public static string ParameterColorBackground {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterColorBackground", resourceCulture);
            }
        }
        
        public static string ParameterCourse {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterCourse", resourceCulture);
            }
        }
        
        public static string ParameterDate {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterDate", resourceCulture);
            }
        }
        
        public static string ParameterLat {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterLat", resourceCulture);
            }
        }
        
        public static string ParameterLineWidth {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterLineWidth", resourceCulture);
            }
        }
        
        public static string ParameterLon {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterLon", resourceCulture);
            }
        }
        
        public static string ParameterMapAutorefresh {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterMapAutorefresh", resourceCulture);
            }
        }
        
        public static string ParameterServerOnly {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterServerOnly", resourceCulture);
            }
        }
        
        public static string ParameterSpeed {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterSpeed", resourceCulture);
            }
        }
        
        public static string ParameterSymbolSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterSymbolSize", resourceCulture);
            }
        }
        
        public static string ParameterTime {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterTime", resourceCulture);
            }
        }
        
        public static string ParameterVisibleInMap {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParameterVisibleInMap", resourceCulture);
            }
        }
        
        public static string ParamNext {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParamNext", resourceCulture);
            }
        }
        
        public static string ParamNumber {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParamNumber", resourceCulture);
            }
        }
        
        public static string ParamTileWifi {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ParamTileWifi", resourceCulture);
            }
        }
        
        public static string PermissionLocationAlways {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PermissionLocationAlways", resourceCulture);
            }
        }
        
        public static string PhotoAssign1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoAssign1", resourceCulture);
            }
        }
        
        public static string PhotoAssign2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoAssign2", resourceCulture);
            }
        }
        
        public static string PhotoAssignErr1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoAssignErr1", resourceCulture);
            }
        }
        
        public static string PhotoAssignErr2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoAssignErr2", resourceCulture);
            }
        }
        
        public static string PhotoAssignErr3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoAssignErr3", resourceCulture);
            }
        }
        
        public static string PhotoImport1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImport1", resourceCulture);
            }
        }
        
        public static string PhotoImport2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImport2", resourceCulture);
            }
        }
        
        public static string PhotoImportNewDb {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImportNewDb", resourceCulture);
            }
        }
        
        public static string PhotoImportSelectFolder {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImportSelectFolder", resourceCulture);
            }
        }
        
        public static string PhotoImportSelectPhotos {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImportSelectPhotos", resourceCulture);
            }
        }
        
        public static string PhotoImportTable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoImportTable", resourceCulture);
            }
        }
        
        public static string PhotoLoadOriginal {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoLoadOriginal", resourceCulture);
            }
        }
        
        public static string PhotoSettings1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoSettings1", resourceCulture);
            }
        }
        
        public static string PhotoSettings2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoSettings2", resourceCulture);
            }
        }
        
        public static string PhotoSettings3 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PhotoSettings3", resourceCulture);
            }
        }
        
        public static string PlanNewDrawing {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlanNewDrawing", resourceCulture);
            }
        }
        
        public static string PlanNewRoute {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlanNewRoute", resourceCulture);
            }
        }
        
        public static string PlanNewTrack {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlanNewTrack", resourceCulture);
            }
        }
        
        public static string PlanNewWps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PlanNewWps", resourceCulture);
            }
        }
        
        public static string Please_select__Edit___Copy_map_location__in_Google_Earth_first_ {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Please select \'Edit - Copy map location\' in Google Earth first.", resourceCulture);
            }
        }
        
        public static string PleaseRestartApp {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PleaseRestartApp", resourceCulture);
            }
        }
        
        public static string PleaseRestartAppSetting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PleaseRestartAppSetting", resourceCulture);
            }
        }
        
        public static string PmDrawOnlySelected {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PmDrawOnlySelected", resourceCulture);
            }
        }
        
        public static string PmTextGroupByDatasource {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PmTextGroupByDatasource", resourceCulture);
            }
        }
        
        public static string PmTextGroupByDatatype {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PmTextGroupByDatatype", resourceCulture);
            }
        }
        
        public static string PmTextHighlightSelectedInMap {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PmTextHighlightSelectedInMap", resourceCulture);
            }
        }
        
        public static string PrintErrorTooMuch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PrintErrorTooMuch", resourceCulture);
            }
        }
        
        public static string Printersettings {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Printersettings", resourceCulture);
            }
        }
        
        public static string Printing {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Printing", resourceCulture);
            }
        }
        
        public static string PrintingSending {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PrintingSending", resourceCulture);
            }
        }
        
        public static string PrintRecreateArea {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PrintRecreateArea", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleBicycle {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleBicycle", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleHiking {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleHiking", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleMotorcycleCurvy {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleMotorcycleCurvy", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleMoutainbike {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleMoutainbike", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleRacebike {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleRacebike", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleScooter {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleScooter", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleSmallTruck {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleSmallTruck", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleTruck {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleTruck", resourceCulture);
            }
        }
        
        public static string ProfileHintVehicleWalking {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProfileHintVehicleWalking", resourceCulture);
            }
        }
        
        public static string ProjectLoadError {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ProjectLoadError", resourceCulture);
            }
        }
        
        public static string Properties {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        public static string QmrEstimations {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrEstimations", resourceCulture);
            }
        }
        
        public static string QmrHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrHint", resourceCulture);
            }
        }
        
        public static string QmrMergePbfs {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrMergePbfs", resourceCulture);
            }
        }
        
        public static string QmrNew {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrNew", resourceCulture);
            }
        }
        
        public static string QmrParameterContracted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrParameterContracted", resourceCulture);
            }
        }
        
        public static string QmrSelectPbf {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmrSelectPbf", resourceCulture);
            }
        }
        
        public static string QmvExpertMode {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmvExpertMode", resourceCulture);
            }
        }
        
        public static string QmvExpertModeTooltip {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmvExpertModeTooltip", resourceCulture);
            }
        }
        
        public static string QmvHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmvHint", resourceCulture);
            }
        }
        
        public static string QmvNew {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmvNew", resourceCulture);
            }
        }
        
        public static string QmvShpnotfoundDownload {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmvShpnotfoundDownload", resourceCulture);
            }
        }
        
        public static string QmzKeyNoMatch {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QmzKeyNoMatch", resourceCulture);
            }
        }
        
        public static string QuestionSendAgain {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuestionSendAgain", resourceCulture);
            }
        }
        
        public static string Qvc_addland {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_addland", resourceCulture);
            }
        }
        
        public static string Qvc_alreadyincluded {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_alreadyincluded", resourceCulture);
            }
        }
        
        public static string Qvc_createmap {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_createmap", resourceCulture);
            }
        }
        
        public static string Qvc_createpackage {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_createpackage", resourceCulture);
            }
        }
        
        public static string Qvc_createrouting {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_createrouting", resourceCulture);
            }
        }
        
        public static string Qvc_draghint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_draghint", resourceCulture);
            }
        }
        
        public static string Qvc_labellanguages {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_labellanguages", resourceCulture);
            }
        }
        
        public static string Qvc_notmixed {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_notmixed", resourceCulture);
            }
        }
        
        public static string Qvc_routingsinglepbf {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_routingsinglepbf", resourceCulture);
            }
        }
        
        public static string Qvc_shpadded {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_shpadded", resourceCulture);
            }
        }
        
        public static string Qvc_shpnotfound {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_shpnotfound", resourceCulture);
            }
        }
        
        public static string Qvc_sourcefiles {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Qvc_sourcefiles", resourceCulture);
            }
        }
        
        public static string QvKeyMapexport {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvKeyMapexport", resourceCulture);
            }
        }
        
        public static string QvKeyMapexportHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvKeyMapexportHint", resourceCulture);
            }
        }
        
        public static string QVMPEavailableuntil {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QVMPEavailableuntil", resourceCulture);
            }
        }
        
        public static string QVMPEcantuseprofile {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QVMPEcantuseprofile", resourceCulture);
            }
        }
        
        public static string QVMPEexpired {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QVMPEexpired", resourceCulture);
            }
        }
        
        public static string QVMPEnotavailable {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QVMPEnotavailable", resourceCulture);
            }
        }
        
        public static string QvShopAccount {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopAccount", resourceCulture);
            }
        }
        
        public static string QvShopAccountHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopAccountHint", resourceCulture);
            }
        }
        
        public static string QvShopHint1 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopHint1", resourceCulture);
            }
        }
        
        public static string QvShopLockedImportError {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopLockedImportError", resourceCulture);
            }
        }
        
        public static string QvShopLoginError {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopLoginError", resourceCulture);
            }
        }
        
        public static string QvShopMyDownloadsHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopMyDownloadsHint", resourceCulture);
            }
        }
        
        public static string QvShopMyMaps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopMyMaps", resourceCulture);
            }
        }
        
        public static string QvShopMyPurchases {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopMyPurchases", resourceCulture);
            }
        }
        
        public static string QvShopOrder {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopOrder", resourceCulture);
            }
        }
        
        public static string QvShopOrderHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopOrderHint", resourceCulture);
            }
        }
        
        public static string QvShopResults {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QvShopResults", resourceCulture);
            }
        }
        
        public static string Rastermaps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Rastermaps", resourceCulture);
            }
        }
        
        public static string Rating {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Rating", resourceCulture);
            }
        }
        
        public static string RecentItems {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecentItems", resourceCulture);
            }
        }
        
        public static string RecordsDeleted {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecordsDeleted", resourceCulture);
            }
        }
        
        public static string RecordsSelected {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecordsSelected", resourceCulture);
            }
        }
        
        public static string RenameRouteHint {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RenameRouteHint", resourceCulture);
            }
        }
        
        public static string RenameText {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RenameText", resourceCulture);
            }
        }
        
        public static string RenderthemeExportEditTooltip {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RenderthemeExportEditTooltip", resourceCulture);
            }
        }
        
        public static string RenderthemeReloadTooltip {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RenderthemeReloadTooltip", resourceCulture);
            }
        }
        
        public static string RenumberPoints {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RenumberPoints", resourceCulture);
            }
        }
    }
}
