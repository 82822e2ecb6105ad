using LanraVia.Portal;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace LanraVia.Search
{
    /// <summary>
    /// What a search looks for, where, and how its results are shown.
    /// </summary>
    public class SearchParameter
    {
        [Flags]
        public enum eWhat
        {
            Coordinates = 1,
            PlacesSmart = 2,
            PlaceOrAddress = 4,
            Tours = 8,
            Pois = 16,
            Maps = 32,
            Waypoints = 64,
            Tracks = 128,
            Routes = 256,
            Tables = 512,
            Dbs = 1024,
            Drawings = 2048,
            Photos = 4096,
            Projects = 8192,
        }

        [Flags]
        public enum eWhere
        {
            None = 0,
            TableCurrent = 1,
            DbCurrent = 2,
            QmvCurrent = 4,
            AddressDb = 8,
            OsmNominatim = 16,
            easyROUTES = 32,
        }

        [Flags]
        public enum eFilter
        {
            None = 0,
            MapDetail = 1,
            MyLocation = 2,
            Cursor = 4,
            Name = 8,
            Info = 16,
            NoOnlineMaps = 32,
            DeletedObjects = 64,
            MultiAddressCommaSep = 128,
        }

        public enum eSearchResult
        {
            Ok,
            InsufficentParameter,
            NoResults,
            Cancelled,
        }

        public enum eResultColumns
        {
            PoiIcon,
            PortalInfo,
            Location,
            NaviDist,
            MapScale,
            Datetime,
            TextSource,
        }

        /// <summary>
        /// The kinds of marks the program keeps in its databases.
        /// </summary>
        const eWhat LocalMarks = eWhat.Maps | eWhat.Waypoints | eWhat.Tracks | eWhat.Routes | eWhat.Tables | eWhat.Dbs | eWhat.Drawings | eWhat.Photos | eWhat.Projects;

        public eWhat What { get; set; } = eWhat.Coordinates | eWhat.PlaceOrAddress | eWhat.Waypoints | eWhat.Tracks | eWhat.Routes | eWhat.Maps;

        public eWhere Where { get; set; } = eWhere.OsmNominatim;

        public eFilter Filter { get; set; } = eFilter.Name | eFilter.Info;

        public string TextToSearch { get; set; } = "";

        /// <summary>
        /// The largest distance of a result from the search centre; 0 for any.
        /// </summary>
        public int RadiusMeter { get; set; }

        /// <summary>
        /// The portal category to search in; null for all.
        /// </summary>
        public Category Category { get; set; }

        /// <summary>
        /// The user the tour portal is asked as.
        /// </summary>
        public string PortalUser { get; set; }

        [JsonIgnore]
        public List<eResultColumns> ResultColumns { get; } = new List<eResultColumns> { eResultColumns.PoiIcon, eResultColumns.PortalInfo, eResultColumns.Location, eResultColumns.NaviDist };

        /// <summary>
        /// The result column that takes the remaining width.
        /// </summary>
        [JsonIgnore]
        public int FillColumn => 0;

        /// <summary>
        /// The search looks for marks of the databases.
        /// </summary>
        [JsonIgnore]
        public bool IsLocalMarks => (What & LocalMarks) != 0;

        /// <summary>
        /// The portals the search asks: those named in where.
        /// </summary>
        public static List<eSearchWhere> GetSearchWhichPortal(eWhere where)
        {
            var portals = new List<eSearchWhere>();
            if (where.HasFlag(eWhere.OsmNominatim))
            {
                portals.Add(eSearchWhere.OsmNominatim);
            }
            if (where.HasFlag(eWhere.easyROUTES))
            {
                portals.Add(eSearchWhere.easyROUTES);
            }
            return portals;
        }
    }
}
