namespace LanraVia.Localization {
    using System;
    
    
    public partial class AppResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Send.
        /// </summary>
        public static string TextSend {
            get {
                return ResourceManager.GetString("TextSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send my status.
        /// </summary>
        public static string TextSendMyStatus {
            get {
                return ResourceManager.GetString("TextSendMyStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to someone.
        /// </summary>
        public static string TextSendToSomeone {
            get {
                return ResourceManager.GetString("TextSendToSomeone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share.
        /// </summary>
        public static string TextShare {
            get {
                return ResourceManager.GetString("TextShare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharing access.
        /// </summary>
        public static string TextShareAccess {
            get {
                return ResourceManager.GetString("TextShareAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared with:.
        /// </summary>
        public static string TextShared {
            get {
                return ResourceManager.GetString("TextShared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in FMDCE.
        /// </summary>
        public static string TextShowInDb {
            get {
                return ResourceManager.GetString("TextShowInDb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in map.
        /// </summary>
        public static string TextShowInMap {
            get {
                return ResourceManager.GetString("TextShowInMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show on disc.
        /// </summary>
        public static string TextShowOnDisc {
            get {
                return ResourceManager.GetString("TextShowOnDisc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are signed in.
        /// </summary>
        public static string TextSignedIn {
            get {
                return ResourceManager.GetString("TextSignedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign in.
        /// </summary>
        public static string TextSignIn {
            get {
                return ResourceManager.GetString("TextSignIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign out.
        /// </summary>
        public static string TextSignOut {
            get {
                return ResourceManager.GetString("TextSignOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size:.
        /// </summary>
        public static string TextSize {
            get {
                return ResourceManager.GetString("TextSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        public static string TextSource {
            get {
                return ResourceManager.GetString("TextSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics.
        /// </summary>
        public static string TextStatistics {
            get {
                return ResourceManager.GetString("TextStatistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steps.
        /// </summary>
        public static string TextSteps {
            get {
                return ResourceManager.GetString("TextSteps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription.
        /// </summary>
        public static string TextSubscription {
            get {
                return ResourceManager.GetString("TextSubscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string TextSuccess {
            get {
                return ResourceManager.GetString("TextSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your QV map shop data will now be synchronized over internet. This might take a while.
        ////nThe buying process in App-Store will also be started. So please acknowledge the App-Store request too.
        ///.
        /// </summary>
        public static string TextSuccessItunes {
            get {
                return ResourceManager.GetString("TextSuccessItunes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string TextSummary {
            get {
                return ResourceManager.GetString("TextSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sync JPGs.
        /// </summary>
        public static string TextSyncGeoJpg {
            get {
                return ResourceManager.GetString("TextSyncGeoJpg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string TextTemperature {
            get {
                return ResourceManager.GetString("TextTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile resolution level.
        /// </summary>
        public static string TextTileResolutionLevel {
            get {
                return ResourceManager.GetString("TextTileResolutionLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timezone.
        /// </summary>
        public static string TextTimezone {
            get {
                return ResourceManager.GetString("TextTimezone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to today.
        /// </summary>
        public static string TextToday {
            get {
                return ResourceManager.GetString("TextToday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to tomorrow.
        /// </summary>
        public static string TextTomorrow {
            get {
                return ResourceManager.GetString("TextTomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toolbar.
        /// </summary>
        public static string TextToolbar {
            get {
                return ResourceManager.GetString("TextToolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string TextTools {
            get {
                return ResourceManager.GetString("TextTools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track summary.
        /// </summary>
        public static string TextTrackSummary {
            get {
                return ResourceManager.GetString("TextTrackSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track summary ext.
        /// </summary>
        public static string TextTrackSummaryEx {
            get {
                return ResourceManager.GetString("TextTrackSummaryEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Traffic.
        /// </summary>
        public static string TextTraffic {
            get {
                return ResourceManager.GetString("TextTraffic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparency.
        /// </summary>
        public static string TextTransparency {
            get {
                return ResourceManager.GetString("TextTransparency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trashbin.
        /// </summary>
        public static string TextTrashbin {
            get {
                return ResourceManager.GetString("TextTrashbin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unpacking.
        /// </summary>
        public static string TextUnpacking {
            get {
                return ResourceManager.GetString("TextUnpacking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string TextUpdate {
            get {
                return ResourceManager.GetString("TextUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up one level.
        /// </summary>
        public static string TextUpOneLevel {
            get {
                return ResourceManager.GetString("TextUpOneLevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Values.
        /// </summary>
        public static string TextUservalues {
            get {
                return ResourceManager.GetString("TextUservalues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit Homepage.
        /// </summary>
        public static string TextVisitHomepage {
            get {
                return ResourceManager.GetString("TextVisitHomepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visit Map Shop.
        /// </summary>
        public static string TextVisitQvShop {
            get {
                return ResourceManager.GetString("TextVisitQvShop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weather.
        /// </summary>
        public static string TextWeather {
            get {
                return ResourceManager.GetString("TextWeather", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wide.
        /// </summary>
        public static string TextWide {
            get {
                return ResourceManager.GetString("TextWide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scale.....
        /// </summary>
        public static string TextWidthAuto {
            get {
                return ResourceManager.GetString("TextWidthAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wikipedia Browser.
        /// </summary>
        public static string TextWikiBrowser {
            get {
                return ResourceManager.GetString("TextWikiBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window.
        /// </summary>
        public static string TextWindow {
            get {
                return ResourceManager.GetString("TextWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window selection.
        /// </summary>
        public static string TextWindowSelection {
            get {
                return ResourceManager.GetString("TextWindowSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to with.
        /// </summary>
        public static string TextWith {
            get {
                return ResourceManager.GetString("TextWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yesterday.
        /// </summary>
        public static string TextYesterday {
            get {
                return ResourceManager.GetString("TextYesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom in the map.
        /// </summary>
        public static string TextZoomInMap {
            get {
                return ResourceManager.GetString("TextZoomInMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom scale:.
        /// </summary>
        public static string TextZoomScale {
            get {
                return ResourceManager.GetString("TextZoomScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a contour line, yellow dot is one point of it.
        /// </summary>
        public static string ThisIsA {
            get {
                return ResourceManager.GetString("ThisIsA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time difference to system time:.
        /// </summary>
        public static string TimeDifference {
            get {
                return ResourceManager.GetString("TimeDifference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phrases.
        /// </summary>
        public static string TimePhrases {
            get {
                return ResourceManager.GetString("TimePhrases", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phrase.
        /// </summary>
        public static string TimePhrasesOne {
            get {
                return ResourceManager.GetString("TimePhrasesOne", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tooltips.
        /// </summary>
        public static string Tooltips {
            get {
                return ResourceManager.GetString("Tooltips", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Touchscreen toolbar.
        /// </summary>
        public static string TouchscreenToolbar {
            get {
                return ResourceManager.GetString("TouchscreenToolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to eMail-Address.
        /// </summary>
        public static string TourenfahrerAboInput {
            get {
                return ResourceManager.GetString("TourenfahrerAboInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracklog resolution.
        /// </summary>
        public static string TracklogResolution {
            get {
                return ResourceManager.GetString("TracklogResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom.
        /// </summary>
        public static string TracklogResolutionFine {
            get {
                return ResourceManager.GetString("TracklogResolutionFine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full.
        /// </summary>
        public static string TracklogResolutionFull {
            get {
                return ResourceManager.GetString("TracklogResolutionFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string TracklogResolutionLow {
            get {
                return ResourceManager.GetString("TracklogResolutionLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string TracklogResolutionMed {
            get {
                return ResourceManager.GetString("TracklogResolutionMed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trackpoint dots.
        /// </summary>
        public static string TrackpointDots {
            get {
                return ResourceManager.GetString("TrackpointDots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Track revert to last saved.
        /// </summary>
        public static string TrackRevert {
            get {
                return ResourceManager.GetString("TrackRevert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your trial for 2 different maps lasts from {0} to {3}..
        /// </summary>
        public static string TrialStartMessage1 {
            get {
                return ResourceManager.GetString("TrialStartMessage1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your trial for all {0} maps lasts from {1} to {2}.
        /// </summary>
        public static string TrialStartMessage2 {
            get {
                return ResourceManager.GetString("TrialStartMessage2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trip Info.
        /// </summary>
        public static string TripInfo {
            get {
                return ResourceManager.GetString("TripInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduce Trackpoints.
        /// </summary>
        public static string TrprocLabel {
            get {
                return ResourceManager.GetString("TrprocLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reduce.
        /// </summary>
        public static string TrprocReduce {
            get {
                return ResourceManager.GetString("TrprocReduce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        public static string TrprocResolution {
            get {
                return ResourceManager.GetString("TrprocResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map type.
        /// </summary>
        public static string TypeOfMap {
            get {
                return ResourceManager.GetString("TypeOfMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User interface language.
        /// </summary>
        public static string UILanguage {
            get {
                return ResourceManager.GetString("UILanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string UnitsDays {
            get {
                return ResourceManager.GetString("UnitsDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        public static string UnitsHours {
            get {
                return ResourceManager.GetString("UnitsHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        public static string UnitsMinutes {
            get {
                return ResourceManager.GetString("UnitsMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unselect all.
        /// </summary>
        public static string UnSelectAll {
            get {
                return ResourceManager.GetString("UnSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The update is complete. Please now close this app and start manually the downloaded installer!.
        /// </summary>
        public static string UpdateEndAndInstall {
            get {
                return ResourceManager.GetString("UpdateEndAndInstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is a new GarmeRa-Benutzung.pdf downloaded at {0} and ready for install now. If you don&apos;t want to install now, it will be installed automatically next time you start GarmeRa.exe..
        /// </summary>
        public static string UpdateReadyToInstall {
            get {
                return ResourceManager.GetString("UpdateReadyToInstall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using QV Map Shop maps.
        /// </summary>
        public static string UseQvShopMaps {
            get {
                return ResourceManager.GetString("UseQvShopMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this waypoint.
        /// </summary>
        public static string UseThisWp {
            get {
                return ResourceManager.GetString("UseThisWp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Landcover vectormaps.
        /// </summary>
        public static string Vectormaps {
            get {
                return ResourceManager.GetString("Vectormaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View info.
        /// </summary>
        public static string ViewInfo {
            get {
                return ResourceManager.GetString("ViewInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fontsize label.
        /// </summary>
        public static string VmsFactorFontsize {
            get {
                return ResourceManager.GetString("VmsFactorFontsize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Width of lines.
        /// </summary>
        public static string VmsFactorLineWidth {
            get {
                return ResourceManager.GetString("VmsFactorLineWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size poi symbol.
        /// </summary>
        public static string VmsFactorPoisize {
            get {
                return ResourceManager.GetString("VmsFactorPoisize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visibility range of this object.
        /// </summary>
        public static string VmsPlusMinusLevelLong {
            get {
                return ResourceManager.GetString("VmsPlusMinusLevelLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visibility:.
        /// </summary>
        public static string VmsPlusMinusLevelShort {
            get {
                return ResourceManager.GetString("VmsPlusMinusLevelShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sun light angle.
        /// </summary>
        public static string VmsSunangle {
            get {
                return ResourceManager.GetString("VmsSunangle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define the direction the light comes from as angle in degrees.
        ///0 deg means from south, 180 deg from north, and all angles between are allowed..
        /// </summary>
        public static string VmsSunangleTooltip {
            get {
                return ResourceManager.GetString("VmsSunangleTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical 3D exaggeration.
        /// </summary>
        public static string VmsZfactor {
            get {
                return ResourceManager.GetString("VmsZfactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaking now.
        /// </summary>
        public static string VoiceNow {
            get {
                return ResourceManager.GetString("VoiceNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speak this.
        /// </summary>
        public static string VoiceTest {
            get {
                return ResourceManager.GetString("VoiceTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to use the QV Map Shop?
        ///
        ///{0}.
        /// </summary>
        public static string WantQVShopMaps {
            get {
                return ResourceManager.GetString("WantQVShopMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timestamp .
        /// </summary>
        public static string Weather1 {
            get {
                return ResourceManager.GetString("Weather1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature .
        /// </summary>
        public static string Weather2 {
            get {
                return ResourceManager.GetString("Weather2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Humidity .
        /// </summary>
        public static string Weather3 {
            get {
                return ResourceManager.GetString("Weather3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cloud cover .
        /// </summary>
        public static string Weather4 {
            get {
                return ResourceManager.GetString("Weather4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windvector .
        /// </summary>
        public static string Weather5 {
            get {
                return ResourceManager.GetString("Weather5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access is ok. Please restart GarmeRa to continue or click OK to cancel..
        /// </summary>
        public static string Win10AccessOk {
            get {
                return ResourceManager.GetString("Win10AccessOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For importing files we need access to your OneDrive folder {0}. Please confirm the next popup window! If you refused it, delete the LocalState folder and allow it next time..
        /// </summary>
        public static string Win10Importfolder {
            get {
                return ResourceManager.GetString("Win10Importfolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telemetry has been disabled as a result of the current privacy settings..
        /// </summary>
        public static string WindowsLocationService1 {
            get {
                return ResourceManager.GetString("WindowsLocationService1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GarmeRa needs permission to use Location-Service. So please confirm with Yes now..
        /// </summary>
        public static string WinLocationPermission {
            get {
                return ResourceManager.GetString("WinLocationPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Losely click-and-drag map AND click on &quot;Places&quot; symbol button.
        ///By this you can revive the permission request popup window..
        /// </summary>
        public static string WinLocationPermissionHint {
            get {
                return ResourceManager.GetString("WinLocationPermissionHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double click with right mouse button.
        /// </summary>
        public static string ZoomIn {
            get {
                return ResourceManager.GetString("ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom in/out with keys pgup and pgdn on cursor.
        /// </summary>
        public static string ZoomMap {
            get {
                return ResourceManager.GetString("ZoomMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Original size.
        /// </summary>
        public static string ZoomMarks {
            get {
                return ResourceManager.GetString("ZoomMarks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle map zoom scale between 1:1 and 2:1.
        /// </summary>
        public static string ZoomOriginal {
            get {
                return ResourceManager.GetString("ZoomOriginal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double click with right mouse button.
        /// </summary>
        public static string ZoomOut {
            get {
                return ResourceManager.GetString("ZoomOut", resourceCulture);
            }
        }
    }
}
