using LanraVia.Localization;
using LanraVia.Portal;
using Newtonsoft.Json.Linq;
using QvX;
using QvX.Db;
using QvX.Geo;
using QvxAppShared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace LanraVia.Search
{
    /// <summary>
    /// Search jobs over databases, offline vector maps and online services, run together.
    /// </summary>
    public class MultiSearch
    {
        readonly List<Func<Task<SearchResults>>> _jobs = new List<Func<Task<SearchResults>>>();
        readonly CancellationTokenSource _cancel;

        /// <summary>
        /// cancel, when given, stops the search before its next job.
        /// </summary>
        public MultiSearch(CancellationTokenSource cancel = null)
        {
            _cancel = cancel;
        }

        public int CountJobs => _jobs.Count;

        /// <summary>
        /// Looks in the marks of the databases for the kinds in what whose fields hold text
        /// (any text when empty), inside area and within radius metres of center when given.
        /// select is SQL that stays as written; deleted marks are left out unless it names them.
        /// </summary>
        public void AddDatabaseSearch(List<ViewModel> dbs, string text, string select, Coordinate center, eSearchInWhichDbs what, eSearchDbFieldsFlags fields, LocationArea area, int radius)
        {
            var types = new List<object>();
            AddType(types, what, eSearchInWhichDbs.Maps, EnumsConsts.eDatatypes.Map);
            AddType(types, what, eSearchInWhichDbs.mywaypoints, EnumsConsts.eDatatypes.Waypoints);
            AddType(types, what, eSearchInWhichDbs.Tracks, EnumsConsts.eDatatypes.Tracks);
            AddType(types, what, eSearchInWhichDbs.Calctracks, EnumsConsts.eDatatypes.Routes);
            AddType(types, what, eSearchInWhichDbs.drawings, EnumsConsts.eDatatypes.Drawings);
            AddType(types, what, eSearchInWhichDbs.Bilder, EnumsConsts.eDatatypes.Photos);
            AddType(types, what, eSearchInWhichDbs.Projekte, EnumsConsts.eDatatypes.Projects);
            _jobs.Add(async () =>
            {
                var result = new SearchResults();
                foreach (ViewModel db in dbs)
                {
                    var conditions = new List<string> { "type IN (" + string.Join(",", types.Select(t => "?")) + ")" };
                    var args = new List<object>(types);
                    if (fields.HasFlag(eSearchDbFieldsFlags.NoOnlineMaps))
                    {
                        conditions.Add("NOT (type = ? AND IFNULL(source, '') LIKE 'http%')");
                        args.Add((int)EnumsConsts.eDatatypes.Map);
                    }
                    conditions.Add(string.IsNullOrEmpty(select) ? "deleted=0" : select.Contains("deleted") ? select : "deleted=0 AND " + select);
                    Add(result, db, text, fields, center, area, radius, conditions, args, m => m);
                }
                return result;
            });
        }

        static void AddType(List<object> types, eSearchInWhichDbs what, eSearchInWhichDbs flag, EnumsConsts.eDatatypes type)
        {
            if (what.HasFlag(flag))
            {
                types.Add((int)type);
            }
        }

        /// <summary>
        /// Looks for the points of interest of an offline vector map (the marks of its file, see
        /// ViewModel) like AddDatabaseSearch. The map's points have no portal category.
        /// </summary>
        public void AddVectormapSearch(ViewModel map, string text, Coordinate center, int radius, string category, eSearchDbFieldsFlags fields)
        {
            _jobs.Add(async () =>
            {
                var result = new SearchResults();
                Add(result, map, text, fields, center, null, radius, new List<string> { "deleted=0" }, new List<object>(),
                    m => new PoiMark { Name = m.Name, Info = m.Info, Lat = m.Lat, Lon = m.Lon, Source = m.Source });
                return result;
            });
        }

        /// <summary>
        /// Adds to result the marks of db that meet conditions (SQL with args), hold text in
        /// fields, lie in area and within radius of center, nearest first when a radius is given.
        /// </summary>
        static void Add(SearchResults result, ViewModel db, string text, eSearchDbFieldsFlags fields, Coordinate center, LocationArea area, int radius, List<string> conditions, List<object> args, Func<Waypoint, IMark> toMark)
        {
            if (!string.IsNullOrEmpty(text))
            {
                var textConditions = new List<string>();
                if (fields.HasFlag(eSearchDbFieldsFlags.Name))
                {
                    textConditions.Add("name LIKE ?");
                    args.Add("%" + text + "%");
                }
                if (fields.HasFlag(eSearchDbFieldsFlags.Info))
                {
                    textConditions.Add("info LIKE ?");
                    args.Add("%" + text + "%");
                }
                conditions.Add("(" + string.Join(" OR ", textConditions) + ")");
            }
            if (area != null)
            {
                conditions.Add("lat BETWEEN ? AND ? AND lon BETWEEN ? AND ?");
                args.AddRange(new object[] { area.South, area.North, area.West, area.East });
            }
            var found = db.Connection.Query<Waypoint>("SELECT * FROM marks WHERE " + string.Join(" AND ", conditions), args.ToArray())
                .Select(m => new WaypointEx(toMark(m), db) { Distance = center != null ? LocationArea.Distance(center, m.Coordinate) : double.NaN });
            if (center != null && radius > 0)
            {
                found = found.Where(m => m.Distance <= radius).OrderBy(m => m.Distance);
            }
            result.Marks.AddRange(found);
        }

        /// <summary>
        /// Asks an online service for text: what3words at Settings.Search.What3WordsUrl, a content
        /// portal for the places it knows at Settings.Search.PortalUrl.
        /// </summary>
        public void AddPortalSearch(eSearchWhere where, string text, Coordinate center, int radius, string category, string accountInfo)
        {
            _jobs.Add(async () =>
            {
                var result = new SearchResults();
                bool w3w = where == eSearchWhere.What3WordsForward;
                string url = w3w ? QvxApp.Settings.Search.What3WordsUrl + "/convert-to-coordinates?words=" + Uri.EscapeDataString(text)
                    : $"{QvxApp.Settings.Search.PortalUrl}/{where}?q={Uri.EscapeDataString(text)}&near={center?.Latitude},{center?.Longitude}&radius={radius}&category={Uri.EscapeDataString(category ?? "")}&user={Uri.EscapeDataString(accountInfo ?? "")}";
                HelperWeb.DownloadResult answer = await HelperWeb.DownloadAsyncResult(url, HelperWeb.eWhat.Search);
                if (!answer.IsOk)
                {
                    result.Suffix = $"{(w3w ? "what3words" : where.ToString())}: {answer.ErrorMessage}";
                    return result;
                }
                if (w3w)
                {
                    JObject found = JObject.Parse(answer.ResultAsString);
                    result.Marks.Add(new WaypointEx(new Waypoint { Name = text, Lat = (double)found["coordinates"]["lat"], Lon = (double)found["coordinates"]["lng"], Source = url }, null));
                    return result;
                }
                foreach (JObject place in JArray.Parse(answer.ResultAsString))
                {
                    result.Marks.Add(new WaypointEx(new Waypoint { Name = (string)place["name"], Info = (string)place["info"], Lat = (double)place["lat"], Lon = (double)place["lon"], Source = url }, null));
                }
                return result;
            });
        }

        /// <summary>
        /// Runs the jobs one after the other and gives all they found, with the count as status.
        /// </summary>
        public async Task<SearchResults> AsyncSearchAllJobs(Action<string, eReportStatus, int> report)
        {
            var all = new SearchResults();
            var suffixes = new List<string>();
            for (int i = 0; i < _jobs.Count; i++)
            {
                if (_cancel?.IsCancellationRequested == true)
                {
                    all.SearchWasCancelled = true;
                    break;
                }
                report($"{AppResources.FindBusy} {i + 1}/{_jobs.Count}", eReportStatus.Processing, i * 100 / _jobs.Count);
                SearchResults found = await _jobs[i]();
                all.Marks.AddRange(found.Marks);
                if (!string.IsNullOrEmpty(found.Suffix))
                {
                    suffixes.Add(found.Suffix);
                }
            }
            all.Status = string.Format(AppResources.FindHits, all.Marks.Count);
            all.Suffix = string.Join("\n", suffixes);
            return all;
        }
    }
}
