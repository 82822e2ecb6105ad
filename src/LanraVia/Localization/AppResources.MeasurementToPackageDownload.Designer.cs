namespace LanraVia.Localization {
    public partial class AppResources {
        
        public static string Measurement {
            get {
                return ResourceManager.GetString("Measurement", resourceCulture);
            }
        }
        
        public static string MeasurementAdd {
            get {
                return ResourceManager.GetString("MeasurementAdd", resourceCulture);
            }
        }
        
        public static string MeasurementStart {
            get {
                return ResourceManager.GetString("MeasurementStart", resourceCulture);
            }
        }
        
        public static string MemNeededForDownload {
            get {
                return ResourceManager.GetString("MemNeededForDownload", resourceCulture);
            }
        }
        
        public static string MenuAbout {
            get {
                return ResourceManager.GetString("MenuAbout", resourceCulture);
            }
        }
        
        public static string MenuEdit {
            get {
                return ResourceManager.GetString("MenuEdit", resourceCulture);
            }
        }
        
        public static string MenuFile {
            get {
                return ResourceManager.GetString("MenuFile", resourceCulture);
            }
        }
        
        public static string MenuQuit {
            get {
                return ResourceManager.GetString("MenuQuit", resourceCulture);
            }
        }
        
        public static string MenuShowAllMap {
            get {
                return ResourceManager.GetString("MenuShowAllMap", resourceCulture);
            }
        }
        
        public static string MenuView {
            get {
                return ResourceManager.GetString("MenuView", resourceCulture);
            }
        }
        
        public static string MessageClearActivelog {
            get {
                return ResourceManager.GetString("MessageClearActivelog", resourceCulture);
            }
        }
        
        public static string MessageClearDatabase {
            get {
                return ResourceManager.GetString("MessageClearDatabase", resourceCulture);
            }
        }
        
        public static string MessageCloseQvm {
            get {
                return ResourceManager.GetString("MessageCloseQvm", resourceCulture);
            }
        }
        
        public static string MessageCutItems {
            get {
                return ResourceManager.GetString("MessageCutItems", resourceCulture);
            }
        }
        
        public static string MessageDatabaseName {
            get {
                return ResourceManager.GetString("MessageDatabaseName", resourceCulture);
            }
        }
        
        public static string MessageDeleteDatabase {
            get {
                return ResourceManager.GetString("MessageDeleteDatabase", resourceCulture);
            }
        }
        
        public static string MessageDeleteItems {
            get {
                return ResourceManager.GetString("MessageDeleteItems", resourceCulture);
            }
        }
        
        public static string MessageDeleteItemsFromDb {
            get {
                return ResourceManager.GetString("MessageDeleteItemsFromDb", resourceCulture);
            }
        }
        
        public static string MessageDeleteRwp {
            get {
                return ResourceManager.GetString("MessageDeleteRwp", resourceCulture);
            }
        }
        
        public static string MessageDownloadFull {
            get {
                return ResourceManager.GetString("MessageDownloadFull", resourceCulture);
            }
        }
        
        public static string MessageExistsOverwrite {
            get {
                return ResourceManager.GetString("MessageExistsOverwrite", resourceCulture);
            }
        }
        
        public static string MessageFileExists {
            get {
                return ResourceManager.GetString("MessageFileExists", resourceCulture);
            }
        }
        
        public static string MessageFileNotFound {
            get {
                return ResourceManager.GetString("MessageFileNotFound", resourceCulture);
            }
        }
        
        public static string MessageMaxDatabases {
            get {
                return ResourceManager.GetString("MessageMaxDatabases", resourceCulture);
            }
        }
        
        public static string MessageNewCursorroute {
            get {
                return ResourceManager.GetString("MessageNewCursorroute", resourceCulture);
            }
        }
        
        public static string MessageNewDatabase {
            get {
                return ResourceManager.GetString("MessageNewDatabase", resourceCulture);
            }
        }
        
        public static string MessageNoSpace {
            get {
                return ResourceManager.GetString("MessageNoSpace", resourceCulture);
            }
        }
        
        public static string MessageNoUndo {
            get {
                return ResourceManager.GetString("MessageNoUndo", resourceCulture);
            }
        }
        
        public static string MessageRemoveRwp {
            get {
                return ResourceManager.GetString("MessageRemoveRwp", resourceCulture);
            }
        }
        
        public static string MessageRoutingHint {
            get {
                return ResourceManager.GetString("MessageRoutingHint", resourceCulture);
            }
        }
        
        public static string MessagesActivate {
            get {
                return ResourceManager.GetString("MessagesActivate", resourceCulture);
            }
        }
        
        public static string MessageSaveActivelog {
            get {
                return ResourceManager.GetString("MessageSaveActivelog", resourceCulture);
            }
        }
        
        public static string MessageSdcardMissing {
            get {
                return ResourceManager.GetString("MessageSdcardMissing", resourceCulture);
            }
        }
        
        public static string MessageSetCursor {
            get {
                return ResourceManager.GetString("MessageSetCursor", resourceCulture);
            }
        }
        
        public static string MessageSetCursor1 {
            get {
                return ResourceManager.GetString("MessageSetCursor1", resourceCulture);
            }
        }
        
        public static string MessageTestExpired {
            get {
                return ResourceManager.GetString("MessageTestExpired", resourceCulture);
            }
        }
        
        public static string MessageUndoTrash {
            get {
                return ResourceManager.GetString("MessageUndoTrash", resourceCulture);
            }
        }
        
        public static string MessNoPointsNav {
            get {
                return ResourceManager.GetString("MessNoPointsNav", resourceCulture);
            }
        }
        
        public static string MessNoPointsShow {
            get {
                return ResourceManager.GetString("MessNoPointsShow", resourceCulture);
            }
        }
        
        public static string Migrate1 {
            get {
                return ResourceManager.GetString("Migrate1", resourceCulture);
            }
        }
        
        public static string Migrate2 {
            get {
                return ResourceManager.GetString("Migrate2", resourceCulture);
            }
        }
        
        public static string MigrateFrom {
            get {
                return ResourceManager.GetString("MigrateFrom", resourceCulture);
            }
        }
        
        public static string MinDuration {
            get {
                return ResourceManager.GetString("MinDuration", resourceCulture);
            }
        }
        
        public static string More {
            get {
                return ResourceManager.GetString("More", resourceCulture);
            }
        }
        
        public static string MoreInfosOnline {
            get {
                return ResourceManager.GetString("MoreInfosOnline", resourceCulture);
            }
        }
        
        public static string MouseInfo {
            get {
                return ResourceManager.GetString("MouseInfo", resourceCulture);
            }
        }
        
        public static string MoveNewRWP {
            get {
                return ResourceManager.GetString("MoveNewRWP", resourceCulture);
            }
        }
        
        public static string MoveToCursor {
            get {
                return ResourceManager.GetString("MoveToCursor", resourceCulture);
            }
        }
        
        public static string MyLocation {
            get {
                return ResourceManager.GetString("MyLocation", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NaviAdjustRbDist {
            get {
                return ResourceManager.GetString("NaviAdjustRbDist", resourceCulture);
            }
        }
        
        public static string NaviAdjustRbMessage {
            get {
                return ResourceManager.GetString("NaviAdjustRbMessage", resourceCulture);
            }
        }
        
        public static string NaviAskPending {
            get {
                return ResourceManager.GetString("NaviAskPending", resourceCulture);
            }
        }
        
        public static string NaviBackAlready {
            get {
                return ResourceManager.GetString("NaviBackAlready", resourceCulture);
            }
        }
        
        public static string NaviBackStillAtStart {
            get {
                return ResourceManager.GetString("NaviBackStillAtStart", resourceCulture);
            }
        }
        
        public static string NaviCalculating {
            get {
                return ResourceManager.GetString("NaviCalculating", resourceCulture);
            }
        }
        
        public static string NaviCancelRecalc {
            get {
                return ResourceManager.GetString("NaviCancelRecalc", resourceCulture);
            }
        }
        
        public static string NaviDistance {
            get {
                return ResourceManager.GetString("NaviDistance", resourceCulture);
            }
        }
        
        public static string NaviFontSizeFactor {
            get {
                return ResourceManager.GetString("NaviFontSizeFactor", resourceCulture);
            }
        }
        
        public static string NaviGoBack {
            get {
                return ResourceManager.GetString("NaviGoBack", resourceCulture);
            }
        }
        
        public static string NaviInstructions {
            get {
                return ResourceManager.GetString("NaviInstructions", resourceCulture);
            }
        }
        
        public static string NaviLineofsight {
            get {
                return ResourceManager.GetString("NaviLineofsight", resourceCulture);
            }
        }
        
        public static string NaviList {
            get {
                return ResourceManager.GetString("NaviList", resourceCulture);
            }
        }
        
        public static string NaviListHide {
            get {
                return ResourceManager.GetString("NaviListHide", resourceCulture);
            }
        }
        
        public static string NaviMessBasic {
            get {
                return ResourceManager.GetString("NaviMessBasic", resourceCulture);
            }
        }
        
        public static string NaviMessRecalc {
            get {
                return ResourceManager.GetString("NaviMessRecalc", resourceCulture);
            }
        }
        
        public static string NaviMessRouteLost {
            get {
                return ResourceManager.GetString("NaviMessRouteLost", resourceCulture);
            }
        }
        
        public static string NaviMessRouteNeedRecalc {
            get {
                return ResourceManager.GetString("NaviMessRouteNeedRecalc", resourceCulture);
            }
        }
        
        public static string NaviMessSkip {
            get {
                return ResourceManager.GetString("NaviMessSkip", resourceCulture);
            }
        }
        
        public static string NaviMessWrongDirection {
            get {
                return ResourceManager.GetString("NaviMessWrongDirection", resourceCulture);
            }
        }
        
        public static string NaviOptions {
            get {
                return ResourceManager.GetString("NaviOptions", resourceCulture);
            }
        }
        
        public static string NaviPageTitle {
            get {
                return ResourceManager.GetString("NaviPageTitle", resourceCulture);
            }
        }
        
        public static string NaviProfile {
            get {
                return ResourceManager.GetString("NaviProfile", resourceCulture);
            }
        }
        
        public static string NaviRecalc {
            get {
                return ResourceManager.GetString("NaviRecalc", resourceCulture);
            }
        }
        
        public static string NaviRouteBack {
            get {
                return ResourceManager.GetString("NaviRouteBack", resourceCulture);
            }
        }
        
        public static string NaviRoutingOptions {
            get {
                return ResourceManager.GetString("NaviRoutingOptions", resourceCulture);
            }
        }
        
        public static string NaviSkipRwp {
            get {
                return ResourceManager.GetString("NaviSkipRwp", resourceCulture);
            }
        }
        
        public static string NaviStartDest {
            get {
                return ResourceManager.GetString("NaviStartDest", resourceCulture);
            }
        }
        
        public static string NaviStartDriving {
            get {
                return ResourceManager.GetString("NaviStartDriving", resourceCulture);
            }
        }
        
        public static string NaviStartHint {
            get {
                return ResourceManager.GetString("NaviStartHint", resourceCulture);
            }
        }
        
        public static string NaviStartpoint {
            get {
                return ResourceManager.GetString("NaviStartpoint", resourceCulture);
            }
        }
        
        public static string NaviStartWalking {
            get {
                return ResourceManager.GetString("NaviStartWalking", resourceCulture);
            }
        }
        
        public static string NaviStations {
            get {
                return ResourceManager.GetString("NaviStations", resourceCulture);
            }
        }
        
        public static string NaviStop {
            get {
                return ResourceManager.GetString("NaviStop", resourceCulture);
            }
        }
        
        public static string NaviSymbol {
            get {
                return ResourceManager.GetString("NaviSymbol", resourceCulture);
            }
        }
        
        public static string NaviSymbolTip {
            get {
                return ResourceManager.GetString("NaviSymbolTip", resourceCulture);
            }
        }
        
        public static string NaviTextArrival {
            get {
                return ResourceManager.GetString("NaviTextArrival", resourceCulture);
            }
        }
        
        public static string NaviTextDest {
            get {
                return ResourceManager.GetString("NaviTextDest", resourceCulture);
            }
        }
        
        public static string NaviTextDests {
            get {
                return ResourceManager.GetString("NaviTextDests", resourceCulture);
            }
        }
        
        public static string NaviTextNext {
            get {
                return ResourceManager.GetString("NaviTextNext", resourceCulture);
            }
        }
        
        public static string NaviTextRoute {
            get {
                return ResourceManager.GetString("NaviTextRoute", resourceCulture);
            }
        }
        
        public static string NaviTextStopover {
            get {
                return ResourceManager.GetString("NaviTextStopover", resourceCulture);
            }
        }
        
        public static string NaviTrackBack {
            get {
                return ResourceManager.GetString("NaviTrackBack", resourceCulture);
            }
        }
        
        public static string NaviWaitingFix {
            get {
                return ResourceManager.GetString("NaviWaitingFix", resourceCulture);
            }
        }
        
        public static string NetDropNotAvailable {
            get {
                return ResourceManager.GetString("NetDropNotAvailable", resourceCulture);
            }
        }
        
        public static string NetdropPleaseActivate {
            get {
                return ResourceManager.GetString("NetdropPleaseActivate", resourceCulture);
            }
        }
        
        public static string NetDropReceivedShow {
            get {
                return ResourceManager.GetString("NetDropReceivedShow", resourceCulture);
            }
        }
        
        public static string NetdropSend {
            get {
                return ResourceManager.GetString("NetdropSend", resourceCulture);
            }
        }
        
        public static string NewCloudConnection {
            get {
                return ResourceManager.GetString("NewCloudConnection", resourceCulture);
            }
        }
        
        public static string NewMarkDrawHint {
            get {
                return ResourceManager.GetString("NewMarkDrawHint", resourceCulture);
            }
        }
        
        public static string NewMarkHint {
            get {
                return ResourceManager.GetString("NewMarkHint", resourceCulture);
            }
        }
        
        public static string NewMarkHintCursor {
            get {
                return ResourceManager.GetString("NewMarkHintCursor", resourceCulture);
            }
        }
        
        public static string NewMarkHintLocation {
            get {
                return ResourceManager.GetString("NewMarkHintLocation", resourceCulture);
            }
        }
        
        public static string NewQvmConnection {
            get {
                return ResourceManager.GetString("NewQvmConnection", resourceCulture);
            }
        }
        
        public static string NoLicenceViewerHint {
            get {
                return ResourceManager.GetString("NoLicenceViewerHint", resourceCulture);
            }
        }
        
        public static string NoPreview {
            get {
                return ResourceManager.GetString("NoPreview", resourceCulture);
            }
        }
        
        public static string NoRating {
            get {
                return ResourceManager.GetString("NoRating", resourceCulture);
            }
        }
        
        public static string Notification {
            get {
                return ResourceManager.GetString("Notification", resourceCulture);
            }
        }
        
        public static string OnlineManual {
            get {
                return ResourceManager.GetString("OnlineManual", resourceCulture);
            }
        }
        
        public static string OnlineManualPdf {
            get {
                return ResourceManager.GetString("OnlineManualPdf", resourceCulture);
            }
        }
        
        public static string OnlineMapsAdded {
            get {
                return ResourceManager.GetString("OnlineMapsAdded", resourceCulture);
            }
        }
        
        public static string OpenWebpage {
            get {
                return ResourceManager.GetString("OpenWebpage", resourceCulture);
            }
        }
        
        public static string OpenWith {
            get {
                return ResourceManager.GetString("OpenWith", resourceCulture);
            }
        }
        
        public static string OpenXmlExtern {
            get {
                return ResourceManager.GetString("OpenXmlExtern", resourceCulture);
            }
        }
        
        public static string OptionAvoidFerries {
            get {
                return ResourceManager.GetString("OptionAvoidFerries", resourceCulture);
            }
        }
        
        public static string OptionAvoidHighway {
            get {
                return ResourceManager.GetString("OptionAvoidHighway", resourceCulture);
            }
        }
        
        public static string OptionAvoidToll {
            get {
                return ResourceManager.GetString("OptionAvoidToll", resourceCulture);
            }
        }
        
        public static string OriginalPhoto {
            get {
                return ResourceManager.GetString("OriginalPhoto", resourceCulture);
            }
        }
        
        public static string PackageDeleteMessage {
            get {
                return ResourceManager.GetString("PackageDeleteMessage", resourceCulture);
            }
        }
        
        public static string PackageDownload {
            get {
                return ResourceManager.GetString("PackageDownload", resourceCulture);
            }
        }
        
        public static string PackageDownloadHint {
            get {
                return ResourceManager.GetString("PackageDownloadHint", resourceCulture);
            }
        }
    }
}
