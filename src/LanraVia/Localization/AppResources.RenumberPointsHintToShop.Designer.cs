namespace LanraVia.Localization {
    public partial class AppResources {
        
        public static string RenumberPointsHint {
            get {
                return ResourceManager.GetString("RenumberPointsHint", resourceCulture);
            }
        }
        
        public static string ReportProblem {
            get {
                return ResourceManager.GetString("ReportProblem", resourceCulture);
            }
        }
        
        public static string RequestSupport {
            get {
                return ResourceManager.GetString("RequestSupport", resourceCulture);
            }
        }
        
        public static string ResetDefaultValues {
            get {
                return ResourceManager.GetString("ResetDefaultValues", resourceCulture);
            }
        }
        
        public static string ResourceFlowDirection {
            get {
                return ResourceManager.GetString("ResourceFlowDirection", resourceCulture);
            }
        }
        
        public static string ResourceLanguage {
            get {
                return ResourceManager.GetString("ResourceLanguage", resourceCulture);
            }
        }
        
        public static string RestorePurchase {
            get {
                return ResourceManager.GetString("RestorePurchase", resourceCulture);
            }
        }
        
        public static string Roadbook {
            get {
                return ResourceManager.GetString("Roadbook", resourceCulture);
            }
        }
        
        public static string RoundtripHint1 {
            get {
                return ResourceManager.GetString("RoundtripHint1", resourceCulture);
            }
        }
        
        public static string RoundtripNoStart {
            get {
                return ResourceManager.GetString("RoundtripNoStart", resourceCulture);
            }
        }
        
        public static string RoundtripSetStart {
            get {
                return ResourceManager.GetString("RoundtripSetStart", resourceCulture);
            }
        }
        
        public static string RouteCollapse {
            get {
                return ResourceManager.GetString("RouteCollapse", resourceCulture);
            }
        }
        
        public static string RouteNeedRecalc {
            get {
                return ResourceManager.GetString("RouteNeedRecalc", resourceCulture);
            }
        }
        
        public static string RouteOptimize {
            get {
                return ResourceManager.GetString("RouteOptimize", resourceCulture);
            }
        }
        
        public static string RouteOptimizeHint {
            get {
                return ResourceManager.GetString("RouteOptimizeHint", resourceCulture);
            }
        }
        
        public static string RouteOption {
            get {
                return ResourceManager.GetString("RouteOption", resourceCulture);
            }
        }
        
        public static string RouterDbAskDeleteOld {
            get {
                return ResourceManager.GetString("RouterDbAskDeleteOld", resourceCulture);
            }
        }
        
        public static string RouterDbNoInstalledHint {
            get {
                return ResourceManager.GetString("RouterDbNoInstalledHint", resourceCulture);
            }
        }
        
        public static string RouteRecalc {
            get {
                return ResourceManager.GetString("RouteRecalc", resourceCulture);
            }
        }
        
        public static string RouteRevert {
            get {
                return ResourceManager.GetString("RouteRevert", resourceCulture);
            }
        }
        
        public static string RoutingEngine {
            get {
                return ResourceManager.GetString("RoutingEngine", resourceCulture);
            }
        }
        
        public static string RoutingProfile {
            get {
                return ResourceManager.GetString("RoutingProfile", resourceCulture);
            }
        }
        
        public static string RoutingProvider {
            get {
                return ResourceManager.GetString("RoutingProvider", resourceCulture);
            }
        }
        
        public static string RoutingProviderOptions {
            get {
                return ResourceManager.GetString("RoutingProviderOptions", resourceCulture);
            }
        }
        
        public static string RtprocLabel {
            get {
                return ResourceManager.GetString("RtprocLabel", resourceCulture);
            }
        }
        
        public static string RtTooMuchStations {
            get {
                return ResourceManager.GetString("RtTooMuchStations", resourceCulture);
            }
        }
        
        public static string RwpDown {
            get {
                return ResourceManager.GetString("RwpDown", resourceCulture);
            }
        }
        
        public static string RwpUp {
            get {
                return ResourceManager.GetString("RwpUp", resourceCulture);
            }
        }
        
        public static string SarchErrorNoArea {
            get {
                return ResourceManager.GetString("SarchErrorNoArea", resourceCulture);
            }
        }
        
        public static string SaveAll {
            get {
                return ResourceManager.GetString("SaveAll", resourceCulture);
            }
        }
        
        public static string SaveAndExit {
            get {
                return ResourceManager.GetString("SaveAndExit", resourceCulture);
            }
        }
        
        public static string SaveAsNew {
            get {
                return ResourceManager.GetString("SaveAsNew", resourceCulture);
            }
        }
        
        public static string SaveRouteQuestion {
            get {
                return ResourceManager.GetString("SaveRouteQuestion", resourceCulture);
            }
        }
        
        public static string SaveRouteWp {
            get {
                return ResourceManager.GetString("SaveRouteWp", resourceCulture);
            }
        }
        
        public static string SaveRouteWpAsk {
            get {
                return ResourceManager.GetString("SaveRouteWpAsk", resourceCulture);
            }
        }
        
        public static string SaveTracklog {
            get {
                return ResourceManager.GetString("SaveTracklog", resourceCulture);
            }
        }
        
        public static string SaveWpCursor {
            get {
                return ResourceManager.GetString("SaveWpCursor", resourceCulture);
            }
        }
        
        public static string SaveWpGetAddress {
            get {
                return ResourceManager.GetString("SaveWpGetAddress", resourceCulture);
            }
        }
        
        public static string SaveWpPageTitle {
            get {
                return ResourceManager.GetString("SaveWpPageTitle", resourceCulture);
            }
        }
        
        public static string SaveWpPosition {
            get {
                return ResourceManager.GetString("SaveWpPosition", resourceCulture);
            }
        }
        
        public static string ScaleInfo {
            get {
                return ResourceManager.GetString("ScaleInfo", resourceCulture);
            }
        }
        
        public static string ScanDems {
            get {
                return ResourceManager.GetString("ScanDems", resourceCulture);
            }
        }
        
        public static string SearchNothingFound {
            get {
                return ResourceManager.GetString("SearchNothingFound", resourceCulture);
            }
        }
        
        public static string SearchRadiusAround {
            get {
                return ResourceManager.GetString("SearchRadiusAround", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string SelectCoordinateSystems {
            get {
                return ResourceManager.GetString("SelectCoordinateSystems", resourceCulture);
            }
        }
        
        public static string SelectDatabase {
            get {
                return ResourceManager.GetString("SelectDatabase", resourceCulture);
            }
        }
        
        public static string SelectedPoints {
            get {
                return ResourceManager.GetString("SelectedPoints", resourceCulture);
            }
        }
        
        public static string SelectedPointsFrom {
            get {
                return ResourceManager.GetString("SelectedPointsFrom", resourceCulture);
            }
        }
        
        public static string SelectMapOnDisk {
            get {
                return ResourceManager.GetString("SelectMapOnDisk", resourceCulture);
            }
        }
        
        public static string SelectRootTiles {
            get {
                return ResourceManager.GetString("SelectRootTiles", resourceCulture);
            }
        }
        
        public static string SelectTwoPointsInMap {
            get {
                return ResourceManager.GetString("SelectTwoPointsInMap", resourceCulture);
            }
        }
        
        public static string SelectTypeOfMap {
            get {
                return ResourceManager.GetString("SelectTypeOfMap", resourceCulture);
            }
        }
        
        public static string SendBugReportHint1 {
            get {
                return ResourceManager.GetString("SendBugReportHint1", resourceCulture);
            }
        }
        
        public static string SendBugReportHint2 {
            get {
                return ResourceManager.GetString("SendBugReportHint2", resourceCulture);
            }
        }
        
        public static string SendBugReportParameter {
            get {
                return ResourceManager.GetString("SendBugReportParameter", resourceCulture);
            }
        }
        
        public static string SendNoDeviceFound {
            get {
                return ResourceManager.GetString("SendNoDeviceFound", resourceCulture);
            }
        }
        
        public static string SendUsageStats {
            get {
                return ResourceManager.GetString("SendUsageStats", resourceCulture);
            }
        }
        
        public static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        public static string SettingCreateDefaultDbs {
            get {
                return ResourceManager.GetString("SettingCreateDefaultDbs", resourceCulture);
            }
        }
        
        public static string SettingCurrentMapwindow {
            get {
                return ResourceManager.GetString("SettingCurrentMapwindow", resourceCulture);
            }
        }
        
        public static string SettingGlobe {
            get {
                return ResourceManager.GetString("SettingGlobe", resourceCulture);
            }
        }
        
        public static string SettingInitialZoomCurrent {
            get {
                return ResourceManager.GetString("SettingInitialZoomCurrent", resourceCulture);
            }
        }
        
        public static string SettingInitialZoomExtent {
            get {
                return ResourceManager.GetString("SettingInitialZoomExtent", resourceCulture);
            }
        }
        
        public static string SettingInitialZoomStartpoint {
            get {
                return ResourceManager.GetString("SettingInitialZoomStartpoint", resourceCulture);
            }
        }
        
        public static string SettingReplaceMainmap {
            get {
                return ResourceManager.GetString("SettingReplaceMainmap", resourceCulture);
            }
        }
        
        public static string SettingsAllowGpsBackground {
            get {
                return ResourceManager.GetString("SettingsAllowGpsBackground", resourceCulture);
            }
        }
        
        public static string SettingsAutoCenter {
            get {
                return ResourceManager.GetString("SettingsAutoCenter", resourceCulture);
            }
        }
        
        public static string SettingsCloudKeepCredentials {
            get {
                return ResourceManager.GetString("SettingsCloudKeepCredentials", resourceCulture);
            }
        }
        
        public static string SettingsGpsAutoPortScan {
            get {
                return ResourceManager.GetString("SettingsGpsAutoPortScan", resourceCulture);
            }
        }
        
        public static string SettingsGpsIgnoreSensor {
            get {
                return ResourceManager.GetString("SettingsGpsIgnoreSensor", resourceCulture);
            }
        }
        
        public static string SettingsGpsLogNmea {
            get {
                return ResourceManager.GetString("SettingsGpsLogNmea", resourceCulture);
            }
        }
        
        public static string SettingsNaviAutoRecalc {
            get {
                return ResourceManager.GetString("SettingsNaviAutoRecalc", resourceCulture);
            }
        }
        
        public static string SettingsNaviShortenedInstructions {
            get {
                return ResourceManager.GetString("SettingsNaviShortenedInstructions", resourceCulture);
            }
        }
        
        public static string SettingsNaviVoice {
            get {
                return ResourceManager.GetString("SettingsNaviVoice", resourceCulture);
            }
        }
        
        public static string SettingsNaviVoiceFeale {
            get {
                return ResourceManager.GetString("SettingsNaviVoiceFeale", resourceCulture);
            }
        }
        
        public static string SettingsNaviVoiceMale {
            get {
                return ResourceManager.GetString("SettingsNaviVoiceMale", resourceCulture);
            }
        }
        
        public static string SettingsNoPowerSave {
            get {
                return ResourceManager.GetString("SettingsNoPowerSave", resourceCulture);
            }
        }
        
        public static string SettingsRestartApp {
            get {
                return ResourceManager.GetString("SettingsRestartApp", resourceCulture);
            }
        }
        
        public static string SettingsScreenOn {
            get {
                return ResourceManager.GetString("SettingsScreenOn", resourceCulture);
            }
        }
        
        public static string SettingsUpdateAutoCheck {
            get {
                return ResourceManager.GetString("SettingsUpdateAutoCheck", resourceCulture);
            }
        }
        
        public static string SettingsXplorerBackupDays {
            get {
                return ResourceManager.GetString("SettingsXplorerBackupDays", resourceCulture);
            }
        }
        
        public static string SettingsXplorerTextTreelWrapping {
            get {
                return ResourceManager.GetString("SettingsXplorerTextTreelWrapping", resourceCulture);
            }
        }
        
        public static string SettingsXplorerVacuum {
            get {
                return ResourceManager.GetString("SettingsXplorerVacuum", resourceCulture);
            }
        }
        
        public static string SettingUnits {
            get {
                return ResourceManager.GetString("SettingUnits", resourceCulture);
            }
        }
        
        public static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        public static string ShareConnecting {
            get {
                return ResourceManager.GetString("ShareConnecting", resourceCulture);
            }
        }
        
        public static string SharedAdded {
            get {
                return ResourceManager.GetString("SharedAdded", resourceCulture);
            }
        }
        
        public static string SharedAddId {
            get {
                return ResourceManager.GetString("SharedAddId", resourceCulture);
            }
        }
        
        public static string SharedFollow {
            get {
                return ResourceManager.GetString("SharedFollow", resourceCulture);
            }
        }
        
        public static string SharedGet {
            get {
                return ResourceManager.GetString("SharedGet", resourceCulture);
            }
        }
        
        public static string SharedHint1 {
            get {
                return ResourceManager.GetString("SharedHint1", resourceCulture);
            }
        }
        
        public static string SharedHint1_old {
            get {
                return ResourceManager.GetString("SharedHint1_old", resourceCulture);
            }
        }
        
        public static string SharedHint1_old2 {
            get {
                return ResourceManager.GetString("SharedHint1_old2", resourceCulture);
            }
        }
        
        public static string SharedHint2 {
            get {
                return ResourceManager.GetString("SharedHint2", resourceCulture);
            }
        }
        
        public static string SharedKey {
            get {
                return ResourceManager.GetString("SharedKey", resourceCulture);
            }
        }
        
        public static string SharedKeys {
            get {
                return ResourceManager.GetString("SharedKeys", resourceCulture);
            }
        }
        
        public static string SharedLocation {
            get {
                return ResourceManager.GetString("SharedLocation", resourceCulture);
            }
        }
        
        public static string SharedNewLocationSayName {
            get {
                return ResourceManager.GetString("SharedNewLocationSayName", resourceCulture);
            }
        }
        
        public static string SharedShowInMap {
            get {
                return ResourceManager.GetString("SharedShowInMap", resourceCulture);
            }
        }
        
        public static string SharedUpdateAll {
            get {
                return ResourceManager.GetString("SharedUpdateAll", resourceCulture);
            }
        }
        
        public static string SharedUpdated {
            get {
                return ResourceManager.GetString("SharedUpdated", resourceCulture);
            }
        }
        
        public static string ShareGpx {
            get {
                return ResourceManager.GetString("ShareGpx", resourceCulture);
            }
        }
        
        public static string ShareHint {
            get {
                return ResourceManager.GetString("ShareHint", resourceCulture);
            }
        }
        
        public static string ShareIntervall {
            get {
                return ResourceManager.GetString("ShareIntervall", resourceCulture);
            }
        }
        
        public static string ShareIntervallSec {
            get {
                return ResourceManager.GetString("ShareIntervallSec", resourceCulture);
            }
        }
        
        public static string ShareIsSharedLocation {
            get {
                return ResourceManager.GetString("ShareIsSharedLocation", resourceCulture);
            }
        }
        
        public static string ShareKeyHint {
            get {
                return ResourceManager.GetString("ShareKeyHint", resourceCulture);
            }
        }
        
        public static string ShareKeysHint {
            get {
                return ResourceManager.GetString("ShareKeysHint", resourceCulture);
            }
        }
        
        public static string ShareMyLocation {
            get {
                return ResourceManager.GetString("ShareMyLocation", resourceCulture);
            }
        }
        
        public static string ShareMyName {
            get {
                return ResourceManager.GetString("ShareMyName", resourceCulture);
            }
        }
        
        public static string ShareNetdrop {
            get {
                return ResourceManager.GetString("ShareNetdrop", resourceCulture);
            }
        }
        
        public static string ShareNow {
            get {
                return ResourceManager.GetString("ShareNow", resourceCulture);
            }
        }
        
        public static string ShareQmp {
            get {
                return ResourceManager.GetString("ShareQmp", resourceCulture);
            }
        }
        
        public static string ShareSelect {
            get {
                return ResourceManager.GetString("ShareSelect", resourceCulture);
            }
        }
        
        public static string ShareUpdating {
            get {
                return ResourceManager.GetString("ShareUpdating", resourceCulture);
            }
        }
        
        public static string ShareUrlOfSharedFolder {
            get {
                return ResourceManager.GetString("ShareUrlOfSharedFolder", resourceCulture);
            }
        }
        
        public static string ShareWithKeys {
            get {
                return ResourceManager.GetString("ShareWithKeys", resourceCulture);
            }
        }
        
        public static string ShareWithKeys_old {
            get {
                return ResourceManager.GetString("ShareWithKeys_old", resourceCulture);
            }
        }
        
        public static string ShopLinkQvmA {
            get {
                return ResourceManager.GetString("ShopLinkQvmA", resourceCulture);
            }
        }
    }
}
