namespace LanraVia.Localization {
    public partial class AppResources {

        public static string FindHint3 {
            get {
                return ResourceManager.GetString("FindHint3", resourceCulture);
            }
        }

        public static string FindHintWhatWhere {
            get {
                return ResourceManager.GetString("FindHintWhatWhere", resourceCulture);
            }
        }

        public static string FindHits {
            get {
                return ResourceManager.GetString("FindHits", resourceCulture);
            }
        }

        public static string FindInArea {
            get {
                return ResourceManager.GetString("FindInArea", resourceCulture);
            }
        }

        public static string FindInDb {
            get {
                return ResourceManager.GetString("FindInDb", resourceCulture);
            }
        }

        public static string FindOptions {
            get {
                return ResourceManager.GetString("FindOptions", resourceCulture);
            }
        }

        public static string FindOtherMapsHint {
            get {
                return ResourceManager.GetString("FindOtherMapsHint", resourceCulture);
            }
        }

        public static string FindPoiHint {
            get {
                return ResourceManager.GetString("FindPoiHint", resourceCulture);
            }
        }

        public static string FindResults {
            get {
                return ResourceManager.GetString("FindResults", resourceCulture);
            }
        }

        public static string FindSpecFilter {
            get {
                return ResourceManager.GetString("FindSpecFilter", resourceCulture);
            }
        }

        public static string FindTooMuch {
            get {
                return ResourceManager.GetString("FindTooMuch", resourceCulture);
            }
        }

        public static string FindTours {
            get {
                return ResourceManager.GetString("FindTours", resourceCulture);
            }
        }

        public static string FindWhat {
            get {
                return ResourceManager.GetString("FindWhat", resourceCulture);
            }
        }

        public static string FindWhere {
            get {
                return ResourceManager.GetString("FindWhere", resourceCulture);
            }
        }

        public static string FindWhichFields {
            get {
                return ResourceManager.GetString("FindWhichFields", resourceCulture);
            }
        }

        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }

        public static string FtpActivateServer {
            get {
                return ResourceManager.GetString("FtpActivateServer", resourceCulture);
            }
        }

        public static string FtpEnableWifi {
            get {
                return ResourceManager.GetString("FtpEnableWifi", resourceCulture);
            }
        }

        public static string FtpHint {
            get {
                return ResourceManager.GetString("FtpHint", resourceCulture);
            }
        }

        public static string FtpHintQvx {
            get {
                return ResourceManager.GetString("FtpHintQvx", resourceCulture);
            }
        }

        public static string GECopyFirst {
            get {
                return ResourceManager.GetString("GECopyFirst", resourceCulture);
            }
        }

        public static string GetElevetion {
            get {
                return ResourceManager.GetString("GetElevetion", resourceCulture);
            }
        }

        public static string GetElevOnline {
            get {
                return ResourceManager.GetString("GetElevOnline", resourceCulture);
            }
        }

        public static string GetElevOnline1 {
            get {
                return ResourceManager.GetString("GetElevOnline1", resourceCulture);
            }
        }

        public static string GpsInfo {
            get {
                return ResourceManager.GetString("GpsInfo", resourceCulture);
            }
        }

        public static string GpsNavi {
            get {
                return ResourceManager.GetString("GpsNavi", resourceCulture);
            }
        }

        public static string GpsNotFound {
            get {
                return ResourceManager.GetString("GpsNotFound", resourceCulture);
            }
        }

        public static string GpsReceiver {
            get {
                return ResourceManager.GetString("GpsReceiver", resourceCulture);
            }
        }

        public static string GpsSendOk {
            get {
                return ResourceManager.GetString("GpsSendOk", resourceCulture);
            }
        }

        public static string HelpPageTitle {
            get {
                return ResourceManager.GetString("HelpPageTitle", resourceCulture);
            }
        }

        public static string HelpTextDatabase {
            get {
                return ResourceManager.GetString("HelpTextDatabase", resourceCulture);
            }
        }

        public static string HideAll {
            get {
                return ResourceManager.GetString("HideAll", resourceCulture);
            }
        }

        public static string HideMark {
            get {
                return ResourceManager.GetString("HideMark", resourceCulture);
            }
        }

        public static string HideWP {
            get {
                return ResourceManager.GetString("HideWP", resourceCulture);
            }
        }

        public static string Home1 {
            get {
                return ResourceManager.GetString("Home1", resourceCulture);
            }
        }

        public static string Home2 {
            get {
                return ResourceManager.GetString("Home2", resourceCulture);
            }
        }

        public static string Home3 {
            get {
                return ResourceManager.GetString("Home3", resourceCulture);
            }
        }

        public static string Home4 {
            get {
                return ResourceManager.GetString("Home4", resourceCulture);
            }
        }

        public static string Home5 {
            get {
                return ResourceManager.GetString("Home5", resourceCulture);
            }
        }

        public static string Home6 {
            get {
                return ResourceManager.GetString("Home6", resourceCulture);
            }
        }

        public static string Html {
            get {
                return ResourceManager.GetString("Html", resourceCulture);
            }
        }

        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }

        public static string ImportAsDb {
            get {
                return ResourceManager.GetString("ImportAsDb", resourceCulture);
            }
        }

        public static string ImportedNothing {
            get {
                return ResourceManager.GetString("ImportedNothing", resourceCulture);
            }
        }

        public static string ImportError {
            get {
                return ResourceManager.GetString("ImportError", resourceCulture);
            }
        }

        public static string ImportHintNoFile {
            get {
                return ResourceManager.GetString("ImportHintNoFile", resourceCulture);
            }
        }

        public static string Importing {
            get {
                return ResourceManager.GetString("Importing", resourceCulture);
            }
        }

        public static string ImportNothingFound {
            get {
                return ResourceManager.GetString("ImportNothingFound", resourceCulture);
            }
        }

        public static string ImportReady {
            get {
                return ResourceManager.GetString("ImportReady", resourceCulture);
            }
        }

        public static string ImportSaveHint {
            get {
                return ResourceManager.GetString("ImportSaveHint", resourceCulture);
            }
        }

        public static string ImportSelectFile {
            get {
                return ResourceManager.GetString("ImportSelectFile", resourceCulture);
            }
        }

        public static string ImportSuccessful {
            get {
                return ResourceManager.GetString("ImportSuccessful", resourceCulture);
            }
        }

        public static string ImportUnknown {
            get {
                return ResourceManager.GetString("ImportUnknown", resourceCulture);
            }
        }

        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }

        public static string InsertRwp {
            get {
                return ResourceManager.GetString("InsertRwp", resourceCulture);
            }
        }

        public static string InsertRwpVia {
            get {
                return ResourceManager.GetString("InsertRwpVia", resourceCulture);
            }
        }

        public static string InstallPackageInfo {
            get {
                return ResourceManager.GetString("InstallPackageInfo", resourceCulture);
            }
        }

        public static string ItineroHintUpdateApp {
            get {
                return ResourceManager.GetString("ItineroHintUpdateApp", resourceCulture);
            }
        }

        public static string ItineroHintUpdatePackage {
            get {
                return ResourceManager.GetString("ItineroHintUpdatePackage", resourceCulture);
            }
        }

        public static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }

        public static string LegendHint1 {
            get {
                return ResourceManager.GetString("LegendHint1", resourceCulture);
            }
        }

        public static string LegendShowOnLoad {
            get {
                return ResourceManager.GetString("LegendShowOnLoad", resourceCulture);
            }
        }

        public static string Levelofdetail {
            get {
                return ResourceManager.GetString("Levelofdetail", resourceCulture);
            }
        }

        public static string LicDeactivateAllDevices {
            get {
                return ResourceManager.GetString("LicDeactivateAllDevices", resourceCulture);
            }
        }

        public static string LicDeactivateAllThisDevice {
            get {
                return ResourceManager.GetString("LicDeactivateAllThisDevice", resourceCulture);
            }
        }

        public static string LicDeactivateMenuAll {
            get {
                return ResourceManager.GetString("LicDeactivateMenuAll", resourceCulture);
            }
        }

        public static string LicDeactivateMenuThis {
            get {
                return ResourceManager.GetString("LicDeactivateMenuThis", resourceCulture);
            }
        }

        public static string Link {
            get {
                return ResourceManager.GetString("Link", resourceCulture);
            }
        }

        public static string LinkEnter {
            get {
                return ResourceManager.GetString("LinkEnter", resourceCulture);
            }
        }

        public static string LinkEnterAsk {
            get {
                return ResourceManager.GetString("LinkEnterAsk", resourceCulture);
            }
        }

        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }

        public static string LivePageTitle {
            get {
                return ResourceManager.GetString("LivePageTitle", resourceCulture);
            }
        }

        public static string MainPageTitle {
            get {
                return ResourceManager.GetString("MainPageTitle", resourceCulture);
            }
        }

        public static string MainSettingsPageTitle {
            get {
                return ResourceManager.GetString("MainSettingsPageTitle", resourceCulture);
            }
        }

        public static string Maintenance1 {
            get {
                return ResourceManager.GetString("Maintenance1", resourceCulture);
            }
        }

        public static string Maintenance2 {
            get {
                return ResourceManager.GetString("Maintenance2", resourceCulture);
            }
        }

        public static string Maintenance3 {
            get {
                return ResourceManager.GetString("Maintenance3", resourceCulture);
            }
        }

        public static string Maintenance4 {
            get {
                return ResourceManager.GetString("Maintenance4", resourceCulture);
            }
        }

        public static string Maintenance5 {
            get {
                return ResourceManager.GetString("Maintenance5", resourceCulture);
            }
        }

        public static string Maintenance6 {
            get {
                return ResourceManager.GetString("Maintenance6", resourceCulture);
            }
        }

        public static string MapCartographicModeAerial {
            get {
                return ResourceManager.GetString("MapCartographicModeAerial", resourceCulture);
            }
        }

        public static string MapCartographicModeHybrid {
            get {
                return ResourceManager.GetString("MapCartographicModeHybrid", resourceCulture);
            }
        }

        public static string MapCartographicModeRoad {
            get {
                return ResourceManager.GetString("MapCartographicModeRoad", resourceCulture);
            }
        }

        public static string MapCartographicModeTerrain {
            get {
                return ResourceManager.GetString("MapCartographicModeTerrain", resourceCulture);
            }
        }

        public static string MapChooserPageTitle {
            get {
                return ResourceManager.GetString("MapChooserPageTitle", resourceCulture);
            }
        }

        public static string MapContentPageTitle {
            get {
                return ResourceManager.GetString("MapContentPageTitle", resourceCulture);
            }
        }

        public static string MapDisplayLandmarks {
            get {
                return ResourceManager.GetString("MapDisplayLandmarks", resourceCulture);
            }
        }

        public static string MapDisplayPedestrian {
            get {
                return ResourceManager.GetString("MapDisplayPedestrian", resourceCulture);
            }
        }

        public static string MapDisplayTraffic {
            get {
                return ResourceManager.GetString("MapDisplayTraffic", resourceCulture);
            }
        }

        public static string MapExport {
            get {
                return ResourceManager.GetString("MapExport", resourceCulture);
            }
        }

        public static string MapExportHint {
            get {
                return ResourceManager.GetString("MapExportHint", resourceCulture);
            }
        }

        public static string MapHideMaps {
            get {
                return ResourceManager.GetString("MapHideMaps", resourceCulture);
            }
        }

        public static string MapHideRoutes {
            get {
                return ResourceManager.GetString("MapHideRoutes", resourceCulture);
            }
        }

        public static string MapHideTracks {
            get {
                return ResourceManager.GetString("MapHideTracks", resourceCulture);
            }
        }

        public static string MapHideWPs {
            get {
                return ResourceManager.GetString("MapHideWPs", resourceCulture);
            }
        }

        public static string MapNotSupported {
            get {
                return ResourceManager.GetString("MapNotSupported", resourceCulture);
            }
        }

        public static string MapPageTitle {
            get {
                return ResourceManager.GetString("MapPageTitle", resourceCulture);
            }
        }

        public static string MapScale {
            get {
                return ResourceManager.GetString("MapScale", resourceCulture);
            }
        }

        public static string MapScale1 {
            get {
                return ResourceManager.GetString("MapScale1", resourceCulture);
            }
        }

        public static string MapScaleHint {
            get {
                return ResourceManager.GetString("MapScaleHint", resourceCulture);
            }
        }

        public static string MapSettingAlwaysAskParameter {
            get {
                return ResourceManager.GetString("MapSettingAlwaysAskParameter", resourceCulture);
            }
        }

        public static string MapSettingAnimation {
            get {
                return ResourceManager.GetString("MapSettingAnimation", resourceCulture);
            }
        }

        public static string MapSettingColormodeDark {
            get {
                return ResourceManager.GetString("MapSettingColormodeDark", resourceCulture);
            }
        }

        public static string MapSettingGlobalScalefactor {
            get {
                return ResourceManager.GetString("MapSettingGlobalScalefactor", resourceCulture);
            }
        }

        public static string MapSettingHeadingUp {
            get {
                return ResourceManager.GetString("MapSettingHeadingUp", resourceCulture);
            }
        }

        public static string MapSettingPitch60 {
            get {
                return ResourceManager.GetString("MapSettingPitch60", resourceCulture);
            }
        }

        public static string MapSettingRememberActivetMapView {
            get {
                return ResourceManager.GetString("MapSettingRememberActivetMapView", resourceCulture);
            }
        }

        public static string MapSettingReverseMouseWheel {
            get {
                return ResourceManager.GetString("MapSettingReverseMouseWheel", resourceCulture);
            }
        }

        public static string MapSettingsCursorAddress {
            get {
                return ResourceManager.GetString("MapSettingsCursorAddress", resourceCulture);
            }
        }

        public static string MapSettingsDisplayCenterCoords {
            get {
                return ResourceManager.GetString("MapSettingsDisplayCenterCoords", resourceCulture);
            }
        }

        public static string MapSettingsPageTitle {
            get {
                return ResourceManager.GetString("MapSettingsPageTitle", resourceCulture);
            }
        }

        public static string MapSettingZoomCentersCursor {
            get {
                return ResourceManager.GetString("MapSettingZoomCentersCursor", resourceCulture);
            }
        }

        public static string MapSettingZoomMarkAfterDrop {
            get {
                return ResourceManager.GetString("MapSettingZoomMarkAfterDrop", resourceCulture);
            }
        }

        public static string MarkBreaks {
            get {
                return ResourceManager.GetString("MarkBreaks", resourceCulture);
            }
        }

        public static string MarkNotFoundError {
            get {
                return ResourceManager.GetString("MarkNotFoundError", resourceCulture);
            }
        }

        public static string MarkScaleHint {
            get {
                return ResourceManager.GetString("MarkScaleHint", resourceCulture);
            }
        }

        public static string MarksDefault {
            get {
                return ResourceManager.GetString("MarksDefault", resourceCulture);
            }
        }

        public static string MarksDefaultHint {
            get {
                return ResourceManager.GetString("MarksDefaultHint", resourceCulture);
            }
        }

        public static string MarksPageTitle {
            get {
                return ResourceManager.GetString("MarksPageTitle", resourceCulture);
            }
        }

        public static string MarksSetAsDefault {
            get {
                return ResourceManager.GetString("MarksSetAsDefault", resourceCulture);
            }
        }

        public static string MarksShowname {
            get {
                return ResourceManager.GetString("MarksShowname", resourceCulture);
            }
        }

        public static string MaxDuration {
            get {
                return ResourceManager.GetString("MaxDuration", resourceCulture);
            }
        }
    }
}
