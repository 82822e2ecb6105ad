namespace LanraVia.Localization {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AppResources {
        
        /// <summary>
        ///   Looks up a localized string similar to Add a new vertex.
        /// </summary>
        public static string DrawAddPoint {
            get {
                return ResourceManager.GetString("DrawAddPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new vertices.
        /// </summary>
        public static string DrawAddPoints {
            get {
                return ResourceManager.GetString("DrawAddPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append a new vertex.
        /// </summary>
        public static string DrawAppendPoint {
            get {
                return ResourceManager.GetString("DrawAppendPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append new vertices.
        /// </summary>
        public static string DrawAppendPoints {
            get {
                return ResourceManager.GetString("DrawAppendPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Vertices.
        /// </summary>
        public static string DrawDeletePoints {
            get {
                return ResourceManager.GetString("DrawDeletePoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map.
        /// </summary>
        public static string DrawingToolboxNewEntities {
            get {
                return ResourceManager.GetString("DrawingToolboxNewEntities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert additional vertices into the selected segment.
        /// </summary>
        public static string DrawInsert {
            get {
                return ResourceManager.GetString("DrawInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move tool.
        /// </summary>
        public static string DrawMove {
            get {
                return ResourceManager.GetString("DrawMove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Vertices.
        /// </summary>
        public static string DrawMovePoints {
            get {
                return ResourceManager.GetString("DrawMovePoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new points to create a new route.
        /// </summary>
        public static string DrawNewRoute {
            get {
                return ResourceManager.GetString("DrawNewRoute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double click on the selected map.
        /// </summary>
        public static string DrawNewRouteHint {
            get {
                return ResourceManager.GetString("DrawNewRouteHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add new points to create a new track.
        /// </summary>
        public static string DrawNewTrack {
            get {
                return ResourceManager.GetString("DrawNewTrack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snap Vertices onto a Track or Route. 
        /// </summary>
        public static string DrawSnap {
            get {
                return ResourceManager.GetString("DrawSnap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Value....
        /// </summary>
        public static string EditValue {
            get {
                return ResourceManager.GetString("EditValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ascent.
        /// </summary>
        public static string ElevAscent {
            get {
                return ResourceManager.GetString("ElevAscent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ascent.
        /// </summary>
        public static string ElevationAcsending {
            get {
                return ResourceManager.GetString("ElevationAcsending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descent.
        /// </summary>
        public static string ElevationDescending {
            get {
                return ResourceManager.GetString("ElevationDescending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descent.
        /// </summary>
        public static string ElevDescent {
            get {
                return ResourceManager.GetString("ElevDescent", resourceCulture);
            }
        }
        
        public static string EmailBody {
            get {
                return ResourceManager.GetString("EmailBody", resourceCulture);
            }
        }
        
        public static string EmailSubject {
            get {
                return ResourceManager.GetString("EmailSubject", resourceCulture);
            }
        }
        
        public static string EmailSubject2 {
            get {
                return ResourceManager.GetString("EmailSubject2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Addresses Online.
        /// </summary>
        public static string enum_DashElementInfos_AddresseOnline {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_AddresseOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coordinates.
        /// </summary>
        public static string enum_DashElementInfos_Coordinates {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_Coordinates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance to Location.
        /// </summary>
        public static string enum_DashElementInfos_DistLocationCursor {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_DistLocationCursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distance to Destination.
        /// </summary>
        public static string enum_DashElementInfos_DistTimeToDest {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_DistTimeToDest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elevation.
        /// </summary>
        public static string enum_DashElementInfos_Elevation {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_Elevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elevation Online.
        /// </summary>
        public static string enum_DashElementInfos_ElevationOnline {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_ElevationOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Altitude.
        /// </summary>
        public static string enum_DashElementInfos_GpsAlt {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsAlt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Course.
        /// </summary>
        public static string enum_DashElementInfos_GpsCourse {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsCourse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precision (hor).
        /// </summary>
        public static string enum_DashElementInfos_GpsHorizontalAccuracy {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsHorizontalAccuracy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string enum_DashElementInfos_GpsOkFix {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsOkFix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satellites.
        /// </summary>
        public static string enum_DashElementInfos_GpsSatellites {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsSatellites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed.
        /// </summary>
        public static string enum_DashElementInfos_GpsSpeed {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time UTC.
        /// </summary>
        public static string enum_DashElementInfos_GpsTime {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precision (ver).
        /// </summary>
        public static string enum_DashElementInfos_GpsVerticalAccuracy {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_GpsVerticalAccuracy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infoswitch.
        /// </summary>
        public static string enum_DashElementInfos_Info123 {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_Info123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn Icon.
        /// </summary>
        public static string enum_DashElementInfos_InstructionIcon {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_InstructionIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spoken Instruction.
        /// </summary>
        public static string enum_DashElementInfos_InstructionSpeech {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_InstructionSpeech", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn Instruction.
        /// </summary>
        public static string enum_DashElementInfos_InstructionText {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_InstructionText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Magnetic Variation.
        /// </summary>
        public static string enum_DashElementInfos_MagneticVariation {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_MagneticVariation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roadsurface Online.
        /// </summary>
        public static string enum_DashElementInfos_RoadsurfaceOnline {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_RoadsurfaceOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Zone.
        /// </summary>
        public static string enum_DashElementInfos_TimeZoneOnline {
            get {
                return ResourceManager.GetString("enum_DashElementInfos_TimeZoneOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cursor.
        /// </summary>
        public static string enum_eFilter_Cursor {
            get {
                return ResourceManager.GetString("enum_eFilter_Cursor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        public static string enum_eFilter_Info {
            get {
                return ResourceManager.GetString("enum_eFilter_Info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map Detail.
        /// </summary>
        public static string enum_eFilter_MapDetail {
            get {
                return ResourceManager.GetString("enum_eFilter_MapDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whereami.
        /// </summary>
        public static string enum_eFilter_MyLocation {
            get {
                return ResourceManager.GetString("enum_eFilter_MyLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string enum_eFilter_Name {
            get {
                return ResourceManager.GetString("enum_eFilter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Online Maps.
        /// </summary>
        public static string enum_eFilter_NoOnlineMaps {
            get {
                return ResourceManager.GetString("enum_eFilter_NoOnlineMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        public static string enum_eLevelOfDetail_High {
            get {
                return ResourceManager.GetString("enum_eLevelOfDetail_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        public static string enum_eLevelOfDetail_Low {
            get {
                return ResourceManager.GetString("enum_eLevelOfDetail_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        public static string enum_eLevelOfDetail_Manual {
            get {
                return ResourceManager.GetString("enum_eLevelOfDetail_Manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        public static string enum_eLevelOfDetail_Medium {
            get {
                return ResourceManager.GetString("enum_eLevelOfDetail_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ac.
        /// </summary>
        public static string enum_eUnits_AreaAr {
            get {
                return ResourceManager.GetString("enum_eUnits_AreaAr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ha.
        /// </summary>
        public static string enum_eUnits_AreaHectar {
            get {
                return ResourceManager.GetString("enum_eUnits_AreaHectar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to km².
        /// </summary>
        public static string enum_eUnits_AreaSquareKilometer {
            get {
                return ResourceManager.GetString("enum_eUnits_AreaSquareKilometer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m².
        /// </summary>
        public static string enum_eUnits_AreaSquareMeter {
            get {
                return ResourceManager.GetString("enum_eUnits_AreaSquareMeter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to English.
        /// </summary>
        public static string enum_eUnits_English {
            get {
                return ResourceManager.GetString("enum_eUnits_English", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metric.
        /// </summary>
        public static string enum_eUnits_Metric {
            get {
                return ResourceManager.GetString("enum_eUnits_Metric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nautical.
        /// </summary>
        public static string enum_eUnits_Nautical {
            get {
                return ResourceManager.GetString("enum_eUnits_Nautical", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coordinates.
        /// </summary>
        public static string enum_eWhat_Coordinates {
            get {
                return ResourceManager.GetString("enum_eWhat_Coordinates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Databases.
        /// </summary>
        public static string enum_eWhat_Dbs {
            get {
                return ResourceManager.GetString("enum_eWhat_Dbs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maps.
        /// </summary>
        public static string enum_eWhat_Maps {
            get {
                return ResourceManager.GetString("enum_eWhat_Maps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MyData and Smart.
        /// </summary>
        public static string enum_eWhat_MyDataSmart {
            get {
                return ResourceManager.GetString("enum_eWhat_MyDataSmart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address or Place.
        /// </summary>
        public static string enum_eWhat_PlaceOrAddress {
            get {
                return ResourceManager.GetString("enum_eWhat_PlaceOrAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Places and Smart.
        /// </summary>
        public static string enum_eWhat_PlacesSmart {
            get {
                return ResourceManager.GetString("enum_eWhat_PlacesSmart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POIs.
        /// </summary>
        public static string enum_eWhat_Pois {
            get {
                return ResourceManager.GetString("enum_eWhat_Pois", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Routes.
        /// </summary>
        public static string enum_eWhat_Routes {
            get {
                return ResourceManager.GetString("enum_eWhat_Routes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tables.
        /// </summary>
        public static string enum_eWhat_Tables {
            get {
                return ResourceManager.GetString("enum_eWhat_Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tours.
        /// </summary>
        public static string enum_eWhat_Tours {
            get {
                return ResourceManager.GetString("enum_eWhat_Tours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tracks.
        /// </summary>
        public static string enum_eWhat_Tracks {
            get {
                return ResourceManager.GetString("enum_eWhat_Tracks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WPs.
        /// </summary>
        public static string enum_eWhat_Wps {
            get {
                return ResourceManager.GetString("enum_eWhat_Wps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Folder.
        /// </summary>
        public static string enum_eWhere_CurrentFolder {
            get {
                return ResourceManager.GetString("enum_eWhere_CurrentFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current DB.
        /// </summary>
        public static string enum_eWhere_DbCurrent {
            get {
                return ResourceManager.GetString("enum_eWhere_DbCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Connections.
        /// </summary>
        public static string enum_eWhere_DbsAllConnections {
            get {
                return ResourceManager.GetString("enum_eWhere_DbsAllConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current.
        /// </summary>
        public static string enum_eWhere_DbsCurrentConnection {
            get {
                return ResourceManager.GetString("enum_eWhere_DbsCurrentConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to easyROUTES Online.
        /// </summary>
        public static string enum_eWhere_easyROUTES {
            get {
                return ResourceManager.GetString("enum_eWhere_easyROUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeoNames.org.
        /// </summary>
        public static string enum_eWhere_GeoNamesOrg {
            get {
                return ResourceManager.GetString("enum_eWhere_GeoNamesOrg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Google Geocoding.
        /// </summary>
        public static string enum_eWhere_GoogleGeocoding {
            get {
                return ResourceManager.GetString("enum_eWhere_GoogleGeocoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Google Places.
        /// </summary>
        public static string enum_eWhere_GooglePlaces {
            get {
                return ResourceManager.GetString("enum_eWhere_GooglePlaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GPSies.
        /// </summary>
        public static string enum_eWhere_GPSies {
            get {
                return ResourceManager.GetString("enum_eWhere_GPSies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microsoft Maps.
        /// </summary>
        public static string enum_eWhere_MicrosoftMaps {
            get {
                return ResourceManager.GetString("enum_eWhere_MicrosoftMaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        public static string enum_eWhere_None {
            get {
                return ResourceManager.GetString("enum_eWhere_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OSM Nominatim.
        /// </summary>
        public static string enum_eWhere_OsmNominatim {
            get {
                return ResourceManager.GetString("enum_eWhere_OsmNominatim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OSM Overpass.
        /// </summary>
        public static string enum_eWhere_OsmOverpass {
            get {
                return ResourceManager.GetString("enum_eWhere_OsmOverpass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Connections.
        /// </summary>
        public static string enum_eWhere_QmvAll {
            get {
                return ResourceManager.GetString("enum_eWhere_QmvAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current.
        /// </summary>
        public static string enum_eWhere_QmvCurrent {
            get {
                return ResourceManager.GetString("enum_eWhere_QmvCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QtvPedia Download Portal.
        /// </summary>
        public static string enum_eWhere_QvDownloadPortal {
            get {
                return ResourceManager.GetString("enum_eWhere_QvDownloadPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Table.
        /// </summary>
        public static string enum_eWhere_TableCurrent {
            get {
                return ResourceManager.GetString("enum_eWhere_TableCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wikidata.
        /// </summary>
        public static string enum_eWhere_Wikidata {
            get {
                return ResourceManager.GetString("enum_eWhere_Wikidata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mapview.
        /// </summary>
        public static string enum_ExportWhat_CurrentMapDetail {
            get {
                return ResourceManager.GetString("enum_ExportWhat_CurrentMapDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Selection.
        /// </summary>
        public static string enum_ExportWhat_CurrentSelection {
            get {
                return ResourceManager.GetString("enum_ExportWhat_CurrentSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main-Mapview Extents.
        /// </summary>
        public static string enum_ExportWhat_MainmapExtents {
            get {
                return ResourceManager.GetString("enum_ExportWhat_MainmapExtents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Touch to Set.
        /// </summary>
        public static string enum_ExportWhat_SelectWithRectangle {
            get {
                return ResourceManager.GetString("enum_ExportWhat_SelectWithRectangle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heading Forward.
        /// </summary>
        public static string enum_MapCenter_HeadingForward {
            get {
                return ResourceManager.GetString("enum_MapCenter_HeadingForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Map-Center.
        /// </summary>
        public static string enum_MapCenter_MapCenter {
            get {
                return ResourceManager.GetString("enum_MapCenter_MapCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string enum_MapExportFormat_Printer {
            get {
                return ResourceManager.GetString("enum_MapExportFormat_Printer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to JPG.
        /// </summary>
        public static string enum_MapExportFormat_Raster_Jpg {
            get {
                return ResourceManager.GetString("enum_MapExportFormat_Raster_Jpg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PNG.
        /// </summary>
        public static string enum_MapExportFormat_Raster_Png_24 {
            get {
                return ResourceManager.GetString("enum_MapExportFormat_Raster_Png_24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QMV.
        /// </summary>
        public static string enum_MapExportFormat_Raster_Qmv {
            get {
                return ResourceManager.GetString("enum_MapExportFormat_Raster_Qmv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QMZ.
        /// </summary>
        public static string enum_MapExportFormat_Raster_Qmz {
            get {
                return ResourceManager.GetString("enum_MapExportFormat_Raster_Qmz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heading Up.
        /// </summary>
        public static string enum_MapOrientation_HeadingUp {
            get {
                return ResourceManager.GetString("enum_MapOrientation_HeadingUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Station Up.
        /// </summary>
        public static string enum_MapOrientation_NextStationUp {
            get {
                return ResourceManager.GetString("enum_MapOrientation_NextStationUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to North Up.
        /// </summary>
        public static string enum_MapOrientation_NorthUp {
            get {
                return ResourceManager.GetString("enum_MapOrientation_NorthUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activated.
        /// </summary>
        public static string enum_ModuleActivationStatus_Activated {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_Activated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available.
        /// </summary>
        public static string enum_ModuleActivationStatus_Available {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_Available", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Activated.
        /// </summary>
        public static string enum_ModuleActivationStatus_NotActivated {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_NotActivated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Available.
        /// </summary>
        public static string enum_ModuleActivationStatus_NotAvailable {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Useless.
        /// </summary>
        public static string enum_ModuleActivationStatus_Useless {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_Useless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting.
        /// </summary>
        public static string enum_ModuleActivationStatus_Waiting {
            get {
                return ResourceManager.GetString("enum_ModuleActivationStatus_Waiting", resourceCulture);
            }
        }
    }
}
