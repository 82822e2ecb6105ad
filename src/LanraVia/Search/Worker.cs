/*
 * Runs one search request. It checks the parameter, turns its flags into database, portal and
 * vector-map jobs on a MultiSearch, runs those jobs together and maps the outcome to a result
 * code, reporting progress through the status control. The constructor only stores the map
 * control, status sink, databases and current table or database context, and Run reads them. A
 * parsed coordinate ends Run early: it either adds one address mark or moves the map, and no jobs
 * run. Any exception is reported as an error message and gives NoResults.
 */
using QvX;
using QvX.Db;
using QvX.Geo;
using LanraVia.Localization;
using QvX.Maps;
using LanraVia.Portal;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanraVia.Search
{
    public class Worker
    {
        private IMapControlQvm3 _mapControlQvm3 = null;
        private ViewModel _currDb = null;
        /// <summary>
        /// Zero means there is no current table, so Run ignores TableCurrent both for the status
        /// text and for the idcat filter.
        /// </summary>
        private int _currCatid = 0;
        private string _currDbName = null;
        private string _currTableName = null;
        /// <summary>
        /// Used as the reference point only when the MyLocation filter is set.
        /// </summary>
        private Coordinate _myLocation = null;
        private IReportProgressControl _status = null;
        private List<ViewModel> _searchInDbs = null;
        private bool _allowExtendedSearch = false;
        /// <summary>
        /// Replaced by an empty SearchResults at the start of every Run, so early returns leave it
        /// empty unless the coordinate path has added a mark.
        /// </summary>
        public SearchResults Results { get; set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Worker(IMapControlQvm3 mapcontrolqvm3, IReportProgressControl status, List<ViewModel> searchindbs, ViewModel currdb, int currcatid, string currdbname, string currtablename, Coordinate mylocation, bool allowextendedsearch)
        {
            this._mapControlQvm3 = mapcontrolqvm3;
            this._status = status;
            this._searchInDbs = searchindbs;
            this._currDb = currdb;
            this._currCatid = currcatid;
            this._currDbName = currdbname;
            this._currTableName = currtablename;
            this._myLocation = mylocation;
            this._allowExtendedSearch = allowextendedsearch;
        }
        /// <summary>
        /// Raised once per Run, and only after the jobs have run, including a cancelled run; early
        /// returns and exceptions before that point never raise it.
        /// </summary>
        public event SearchFinishedDelegate OnSearchFinished;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public async Task<SearchParameter.eSearchResult> Run(SearchParameter parameter)
        {
            try
            {
                Results = new SearchResults();
                // An empty text blocks only PlacesSmart and PlaceOrAddress searches; other kinds,
                // such as local waypoint lists, still run with an empty filter text.
                if (string.IsNullOrEmpty(parameter.TextToSearch))
                {
                    if (parameter.What.HasFlag(SearchParameter.eWhat.PlacesSmart) || parameter.What.HasFlag(SearchParameter.eWhat.PlaceOrAddress))
                    {
                        _status.ReportProgress("Please enter a search text.", eReportStatus.Info, 0);
                        return SearchParameter.eSearchResult.InsufficentParameter;
                    }
                }

                // Collects the jobs added below; its CountJobs later tells whether any search was
                // set up at all.
                var multiSearch = new MultiSearch(null);
                // Empty when no category is chosen; only portal searches receive it.
                string filterByCategory = (parameter.Category != null) ? parameter.Category.Key : string.Empty;

                // Don't cut the text anymore for places, may prohibits many search-results. 
                bool isInQuoting = (parameter.TextToSearch?.StartsWith("\"") == true && parameter.TextToSearch.EndsWith("\""));
                // A text wrapped in double quotes is searched without the quotes and is never
                // parsed as a coordinate. A lone quote character also counts as quoted and gives
                // an empty filter text; no text at all is an empty filter text too.
                string text2Filter = isInQuoting ? parameter.TextToSearch.Substring(1, Math.Max(0, parameter.TextToSearch.Length - 2)) : parameter.TextToSearch ?? "";

                // maybe set filter by mapdetail
                LocationArea locArea = (parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail)) ? _mapControlQvm3.CurrentVisibleMapDetail.Scale(1.2, false) : null;
                // The reference point is picked in this order: MyLocation, then Cursor, then the
                // center of the map detail scaled by 1.2; it is null when none of these filters is
                // set.
                Coordinate myLoc = parameter.Filter.HasFlag(SearchParameter.eFilter.MyLocation) ? _myLocation : parameter.Filter.HasFlag(SearchParameter.eFilter.Cursor) ? _mapControlQvm3.CursorLocation : parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail) ? locArea.Center : null;
                // With MapDetail the area radius always wins, even when the point came from
                // MyLocation; otherwise the parameter radius applies only if there is a point,
                // else 0.
                double maxDist = parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail) ?
                    locArea.RadiusInMeter : (myLoc != null) ? parameter.RadiusMeter : 0;

                // The cast truncates, so 1499.9 m becomes 1499; a positive limit also turns on
                // ordering by distance at the end.
                int distlimit = (int)maxDist;

                // A non-empty text with neither Name nor Info set gets Name added, so the db field
                // flags built next search names by default.
                if (!string.IsNullOrEmpty(parameter.TextToSearch) && !parameter.Filter.HasFlag(SearchParameter.eFilter.Name) && !parameter.Filter.HasFlag(SearchParameter.eFilter.Info))
                {
                    parameter.Filter |= SearchParameter.eFilter.Name;
                }

                // nameinfo filter, save db-hits
                eSearchDbFieldsFlags field1 = (eSearchDbFieldsFlags)
                ((parameter.Filter.HasFlag(SearchParameter.eFilter.Name) ? (int)eSearchDbFieldsFlags.Name : 0) |
                (parameter.Filter.HasFlag(SearchParameter.eFilter.Info) ? (int)eSearchDbFieldsFlags.Info : 0) |
                (parameter.Filter.HasFlag(SearchParameter.eFilter.NoOnlineMaps) ? (int)eSearchDbFieldsFlags.NoOnlineMaps : 0));

                // Coordinate input is tried first; it can end Run before any other search is set
                // up.
                if (parameter.What.HasFlag(SearchParameter.eWhat.Coordinates))
                {
                    // check if exact CW3
                    Coordinate parsedWGS = null;
                    // A dotted text that What3Words accepts becomes a forward lookup job, and Run
                    // carries on to add the other jobs.
                    if (text2Filter.Contains(".") && What3Words.IsWhat3Word(text2Filter))
                    {// send to webservice
                        multiSearch.AddPortalSearch(eSearchWhere.What3WordsForward, text2Filter, myLoc, distlimit, null, null);
                    }
                    else
                    {
                        // Quoted text is never parsed. If parsing fails and Coordinates is the
                        // only What flag, Run stops here; otherwise the text is also searched as
                        // an address or name.
                        if (isInQuoting || !Coordinatesystems.TryParse(text2Filter, ref parsedWGS))
                        {
                            // have to set address, so no need parse input
                            if (!isInQuoting && parameter.What == SearchParameter.eWhat.Coordinates)
                            {
                                _status.ReportProgress("Coordinate parsing error, don't understand input", eReportStatus.Info, 0);
                                return SearchParameter.eSearchResult.InsufficentParameter;
                            }
                            // fall through: else try search also as address or location name
                        }
                        else
                        {
                            // A parsed coordinate ends the search here: either a nearby address
                            // within 15 becomes the single mark, or the map and cursor move to the
                            // point. No jobs run and OnSearchFinished is not raised.
                            MapCursor cursor = new MapCursor();
                            if (await cursor.SearchAddress(parsedWGS, 15f) != null)
                            {
                                Results.Marks.Add(new WaypointEx(cursor.ToWaypoint, null));
                            }
                            else
                            {
                                _mapControlQvm3.Center = parsedWGS;
                                _mapControlQvm3.CursorLocation = parsedWGS;
                                _status.ReportProgress($"Cursor set to {Units.ToStringCoo(parsedWGS)}", eReportStatus.Info, 0);
                            }
                            return SearchParameter.eSearchResult.Ok;
                        }
                        // if we get here, we don't have parsed coordinate and what are coordinate or address or placenames
                        parsedWGS = null;
                    }
                }

                // search local tables, tracks, waypoints, etc
                string inTableOrDb = string.Empty;
                // whereinfo prefers the current table when its id is nonzero, then the current db
                // when one is set; the text is appended to the status messages later.
                if (parameter.IsLocalMarks)
                {
                    string whereinfo = parameter.Where.HasFlag(SearchParameter.eWhere.TableCurrent) && _currCatid != 0 ? $" in {_currTableName}" : (parameter.Where.HasFlag(SearchParameter.eWhere.DbCurrent) && _currDb != null) ? $" in {_currDbName}" : "";
                    inTableOrDb = whereinfo; // used later on for status
                    // All given databases are passed in; restricting the search to the current
                    // table is done only through the select string below.
                    var wheresearch = _searchInDbs;

                    // search flags for db-objects
                    eSearchInWhichDbs what =
                    (eSearchInWhichDbs)
                    ((parameter.What.HasFlag(SearchParameter.eWhat.Maps) ? (int)eSearchInWhichDbs.Maps : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Waypoints) ? (int)eSearchInWhichDbs.mywaypoints : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Tracks) ? (int)eSearchInWhichDbs.Tracks : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Routes) ? (int)eSearchInWhichDbs.Calctracks : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Tables) ? (int)eSearchInWhichDbs.Tables : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Dbs) ? (int)eSearchInWhichDbs.SQLDBsAndVectorMaps : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Drawings) ? (int)eSearchInWhichDbs.drawings : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Photos) ? (int)eSearchInWhichDbs.Bilder : 0) |
                    (parameter.What.HasFlag(SearchParameter.eWhat.Projects) ? (int)eSearchInWhichDbs.Projekte : 0));

                    // DeletedObjects wins and gives deleted=1; otherwise TableCurrent with a
                    // nonzero id gives idcat=id; otherwise there is no extra condition.
                    string select = (parameter.Filter.HasFlag(SearchParameter.eFilter.DeletedObjects)) ? "deleted=1" : (parameter.Where.HasFlag(SearchParameter.eWhere.TableCurrent) && _currCatid != 0) ? $"idcat={_currCatid}" : "";
                    multiSearch.AddDatabaseSearch(wheresearch, text2Filter, select, myLoc, what, field1, locArea, distlimit);
                }

                // extended search to webserver, paid-only are filtered
                if (parameter.What.HasFlag(SearchParameter.eWhat.PlaceOrAddress) || parameter.What.HasFlag(SearchParameter.eWhat.Tours) || parameter.What.HasFlag(SearchParameter.eWhat.Pois))
                {
                    // Without permission these searches are skipped silently, which can end in the
                    // no-jobs message below.
                    if (_allowExtendedSearch)
                    {
                        bool IsMultisearch = parameter.Filter.HasFlag(SearchParameter.eFilter.MultiAddressCommaSep);
                        // Example: Berlin,,Paris splits into Berlin and Paris, and each part
                        // becomes its own job for every portal; an empty text gives no parts and
                        // so no portal jobs.
                        var multis = IsMultisearch ? text2Filter.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : null;

                        foreach (var x in SearchParameter.GetSearchWhichPortal(parameter.Where))
                        {
                            string portaluser = string.Empty;
                            // Only easyROUTES receives the portal user; other portals get an empty
                            // string.
                            if (x == eSearchWhere.easyROUTES)
                            {
                                portaluser = parameter.PortalUser;
                            }

                            if (IsMultisearch)
                            {
                                foreach (var m in multis)
                                {
                                    multiSearch.AddPortalSearch(x, m, myLoc, distlimit, filterByCategory, portaluser);
                                }
                            }
                            else
                            {
                                multiSearch.AddPortalSearch(x, text2Filter, myLoc, distlimit, filterByCategory, portaluser);
                            }
                        }
                    }
                }

                if (parameter.Where.HasFlag(SearchParameter.eWhere.QmvCurrent))
                {
                    bool foundAny = false;
                    // One vector-map job is added per loaded map that is not hidden and has a
                    // vector map.
                    foreach (MapEx map in _mapControlQvm3.GetLoadedMarks(EnumsConsts.eDatatypes.Map))
                    {
                        if (!map.Hidden && map.VectorMap != null)
                        {
                            multiSearch.AddVectormapSearch(map.VectorMap, text2Filter, myLoc, distlimit, null, field1);
                            foundAny = true;
                        }
                    }
                    // The hint is shown only when no such map exists and no other job was added
                    // either.
                    if (!foundAny && multiSearch.CountJobs == 0)
                    {
                        _status.ReportProgress("Please load a offline map in mapwindow first.", eReportStatus.Done, 0);
                        return SearchParameter.eSearchResult.InsufficentParameter;
                    }
                }

                // The status is restarted before the busy message, so progress from the run starts
                // fresh.
                _status.Restart();
                _status.ReportProgress($"{AppResources.FindBusy} {inTableOrDb}", eReportStatus.Busy, 0);
                // The status control's ReportProgress is passed in as the progress callback, and
                // the combined output replaces Results.
                Results = await multiSearch.AsyncSearchAllJobs(_status.ReportProgress);
                OnSearchFinished?.Invoke(this, Results);
                // Cancellation is checked before HasResult, so a cancelled run reports Cancelled
                // even if it has partial hits.
                if (Results.SearchWasCancelled)
                {
                    return SearchParameter.eSearchResult.Cancelled;
                }
                else if (Results.HasResult)
                {
                    Results.OrderByDist = distlimit > 0;
                    _status.ReportProgress($"{Results.Status} {inTableOrDb}", eReportStatus.Done, 0);
                    return SearchParameter.eSearchResult.Ok;
                }
                else
                {
                    // Zero jobs means the option combination produced nothing to search, which
                    // differs from jobs that ran and found nothing.
                    if (multiSearch.CountJobs == 0)
                    {
                        _status.ReportProgress("No jobs, this combination of search-options is not supported.", eReportStatus.Done, 0);
                        return SearchParameter.eSearchResult.InsufficentParameter;
                    }
                    else
                    {
                        // A non-empty Suffix is trimmed and shown on its own line after the status
                        // text.
                        _status.ReportProgress($"{Results.Status}{(string.IsNullOrEmpty(Results.Suffix) ? "" : $"\n{Results.Suffix.Trim()}")}{inTableOrDb}", eReportStatus.Done, 0);
                        return SearchParameter.eSearchResult.NoResults;
                    }
                }
            }
            catch (Exception ex)
            {
                // After the error message the catch falls through to the final NoResults.
                _status.ReportProgress(ex.Message, eReportStatus.Error, 0);
            }

            return SearchParameter.eSearchResult.NoResults;
        }
    }
}
