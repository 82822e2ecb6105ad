/*
 * Hosts a search panel that stacks a toolbar, a search-option editor, a result grid and a status
 * line, and is usually reached through a lazily created shared instance. A static current
 * selection, set from outside, decides which database and category count as current, and
 * SetSearchDatabase turns it into the fields and static names that searches are scoped to.
 * Clicking the search button runs RunLocalSearch, which hands the options to a Worker and then
 * shows its results. RunPortalSearch instead builds one MultiSearch of database, portal and
 * vector-map jobs itself and runs them together. FillResultList turns results into grid items and
 * runs again on each column sort, while the presenter and drag-drop interfaces supply a context
 * menu and tour downloads on selection, and refuse every drop.
 */
using Eto.Drawing;
using Eto.Forms;
using Imaging;
using QvX;
using QvX.Db;
using QvX.DragDrop;
using QvX.Geo;
using LanraVia.Localization;
using LanraVia.Portal;
using LanraVia.Search;
using QvxAppShared.UI;
using QvxAppShared.UI.Controls;
using QvxAppShared.UI.Xplorer;
using static QvxAppShared.UI.Xplorer.PresenterExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QvxAppShared.Search
{
    /// <summary>
    /// Suchfenster erstellen
    /// </summary>
    public class MultiSearchControl : TableLayout, IViewPanel, IControl, IPresenterExtra, IDragDrop
    {
        #region MultiSearchControl

        /// <summary>
        /// Static, so a selection stored before the shared instance exists is still picked up when
        /// the constructor calls SetSearchDatabase(null).
        /// </summary>
        private static Selection _currentSelection;
        /// <summary>
        /// Created in CreateStatusPanel during construction; both search methods, the selection
        /// handler and the toolbar menu report progress and errors through it.
        /// </summary>
        internal ReportProgressControl _status;
        private ListPresenter _resultList;
        /// <summary>
        /// Holds the option editor and its search button; it must exist before SetSearchDatabase
        /// runs, since that method ends by calling ShowCurrentDbAndTable on it.
        /// </summary>
        internal SearchParameterControl _options;
        /// <summary>
        /// When true, each search writes its parameter back to the app settings, and a constructor
        /// call without a parameter starts from those stored settings.
        /// </summary>
        private bool _useAppSettings;
        /// <summary>
        /// When set, FillResultList reselects the grid item whose mark IsSame as this one after
        /// each refill, so a selection can carry over a sort.
        /// </summary>
        private IMarkEx _selectMarkex;

        /// <summary>
        /// Creates the shared panel on first access with the stored app search options, no cell
        /// formatter, no title and the panel itself as presenter handler; later reads return the
        /// same object.
        /// </summary>
        public static MultiSearchControl InstanceCreate
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new MultiSearchControl(null, true, null, null, new WikiHelpButton(StringTable.wrl3(140190)), null);
                }
                return _instance;
            }
        }

        private static MultiSearchControl _instance { get; set; }

        /// <summary>
        /// Open/Close new searchwindow
        /// </summary>
        /// <param name="visible"></param>
        public static void SetVisible(bool visible)
        {
            // The panel is addressed in the right area of the main window by the class name, and
            // the search check button is set to the same state so both stay in step.
            QvxApp.MainWindow.SetPanelVisible(MainWindowLayoutPosition.Right, nameof(MultiSearchControl), visible);
            QvxApp.MainWindow.SearchCheckButton.SetChecked(visible);
        }

        /// <summary>
        /// Set new selectionproperties
        /// </summary>
        /// <param name="currentSelection"></param>
        public static void SetCurrentSelection(Selection currentSelection)
        {
            // The selection is stored even without an instance; with one, the current database,
            // category and names are derived again at once.
            _currentSelection = currentSelection;
            if (_instance != null)
            {
                _instance.SetSearchDatabase(null);
            }
        }
        public int UniqueId { get; private set; }

        /// <summary>
        /// Optional grid formatter from the caller; it is attached to the result list only when not
        /// null.
        /// </summary>
        private EventHandler<GridCellFormatEventArgs> _cellFormatHandler;
        /// <summary>
        /// Raised by both search methods once their search has run, before the grid is filled and
        /// also when nothing was found.
        /// </summary>
        public event SearchFinishedDelegate OnSearchFinished;

        /// <summary>
        /// Results of the last finished search, read by FillResultList; a sort before any search
        /// finds it null, and that exception is caught inside FillResultList.
        /// </summary>
        internal SearchResults _results { get; private set; }
        private ViewModel _currDb;
        /// <summary>
        /// Zero means no current category; RunPortalSearch restricts to the current table only when
        /// this is not zero.
        /// </summary>
        private int _currCatid;
        /// <summary>
        /// Both names are static and so shared by all instances; every SetSearchDatabase call that
        /// gets past the first Qmv check clears them and may set them again.
        /// </summary>
        internal static string _currDbName;
        internal static string _currTableName;

        /// <summary>
        /// The getter reflects only the result list, while the setter switches the result list and
        /// the option editor together.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return _resultList.Enabled;
            }
            set
            {
                _resultList.Enabled = value;
                _options.UiControl.Enabled = value;
            }
        }
        #endregion

        #region change searchparameter
        /// <summary>
        /// Change global searchdbs
        /// </summary>
        /// <param name="db"></param>
        private void SetSearchDatabase(ViewModel db)
        {
            // nach Qmv wird nicht gesucht - im Rechten Bereich ist aber die Auswahl noch Qmv
            if (ViewModel.IsQmv(db))
            {
                // A Qmv database is not searched. Returning here keeps the previous database,
                // category and names unchanged, and _options.ShowCurrentDbAndTable() is not called.
                return;
            }

            // All four fields are cleared first, so a null db with no stored selection leaves
            // nothing current, and the scope checks in RunPortalSearch find neither a database nor
            // a category.
            _currDb = null;
            _currCatid = 0;
            _currDbName = null;
            _currTableName = null;

            // An explicit database wins over the stored selection and sets neither a table name
            // nor a category.
            if (db != null)
            {
                _currDb = db;
                _currDbName = _currDb.Name;
            }
            else if (_currentSelection != null)
            {
                if (ViewModel.IsQmv(_currentSelection.DestViewmodel))
                {
                    // This return comes after the fields were cleared and skips _options.ShowCurrentDbAndTable(), so
                    // a Qmv selection leaves no current database or category set.
                    return;
                }

                // auch für POI und KML aus Quellen
                _currDb = _currentSelection.DestViewmodel;
                // Without a category the table name is the database name plus a fixed StringTable
                // suffix; with one it becomes the database name, a fixed StringTable separator and
                // the category name, and the category id is kept.
                if (_currDb != null)
                {
                    _currDbName = _currDb.Name;
                    _currTableName = _currDbName + StringTable.wrl3(140224);

                    Categorie currCat = _currentSelection.DestCategorie;
                    if (currCat != null)
                    {
                        // oder die selektierten Objekte
                        _currCatid = currCat.Id;
                        _currTableName = _currDbName + StringTable.wrl3(1662) + currCat.Name;
                    }
                }
            }
            // The option editor shows the new scope; this is reached only when neither Qmv check
            // returned early.
            _options.ShowCurrentDbAndTable();
        }

        /// <summary>
        /// Start the search as if the search button was clicked
        /// </summary>
        public void TriggerSearch()
        {
            // Goes through the button's Click event, so OnSearchButtonClick performs the search
            // exactly as for a user click.
            _options._searchButton.PerformClick();
        }
        #endregion

        #region init
        /// <summary>
        /// Builds the panel: toolbar with the help button, options with the search button, result
        /// list and status. Without a parameter it starts with the options of the last search
        /// (useAppSettings) or those of a new one.
        /// </summary>
        public MultiSearchControl(SearchParameter parameter, bool useAppSettings, IPresenterExtra xplorerPresentExtra, EventHandler<GridCellFormatEventArgs> cellFormatHandler, Control helpButton, string title)
        {
            _useAppSettings = useAppSettings;
            _cellFormatHandler = cellFormatHandler;
            Title = title;
            // An explicit parameter wins; otherwise the stored settings or a fresh SearchParameter
            // are used, and the same object feeds the option editor and the result columns.
            SearchParameter para = parameter ?? (useAppSettings ? QvxApp.Settings.Search.Parameter : new SearchParameter());
            _options = new SearchParameterControl(para);
            // Each click runs OnSearchButtonClick, which searches with the editor's parameter at
            // that moment.
            _options._searchButton.Click += OnSearchButtonClick;
            // Needs _cellFormatHandler to be assigned already, since the formatter is attached
            // while the list is built.
            CreateResultList(para, xplorerPresentExtra);
            Rows.Add(new TableRow(StandardLayouts.HorizontalStack(CreateToolbar(), helpButton)));
            Rows.Add(new TableRow(_options.UiControl));
            // Only the result row scales in height, so extra panel height goes to the grid.
            Rows.Add(new TableRow(_resultList) { ScaleHeight = true });
            Rows.Add(new TableRow(CreateStatusPanel()));
            // Runs last because it ends in _options.ShowCurrentDbAndTable and takes its scope from
            // any selection stored before this instance existed.
            SetSearchDatabase(null);
        }

        /// <summary>
        /// Setup searchparameter
        /// - Create the result-window
        /// - Create all presenterColumns
        /// </summary>
        /// <param name="para"></param>
        /// <param name="xplorerPresentExtra"></param>
        private void CreateResultList(SearchParameter para, IPresenterExtra xplorerPresentExtra)
        {
            // Without an external handler the panel itself answers the grid's double-click,
            // selection, context-menu and focus calls.
            if (xplorerPresentExtra == null)
            {
                xplorerPresentExtra = this;
            }

            // OnSortColumn is passed as the sort callback, so each header sort refills the grid
            // through FillResultList.
            _resultList = new ListPresenter(SelectionCreator.SearchResult, xplorerPresentExtra, null, true, true, false, OnSortColumn, null) { ShowHeader = true };

            if (_cellFormatHandler != null)
            {
                _resultList.CellFormatting += _cellFormatHandler;
            }

            // Columns are picked once from ResultColumns and added in this order; later option
            // changes add or remove none, and the search methods only toggle the Location,
            // NaviDistance and Info columns by the same AppResources texts passed here.
            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.PoiIcon))
            {
                _resultList.Columns.Add(ImageTextIconNameStatusColumn);
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.PortalInfo))
            {
                _resultList.Columns.Add(PresenterExtensions.CreateTextColumn(StringTable.wrl3(140232), AppResources.Info, StringTable.wrl3(140232)));
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.Location))
            {
                _resultList.Columns.Add(PresenterExtensions.CreateTextColumn(StringTable.wrl3(140244), AppResources.TextLocation, StringTable.wrl3(140244)));
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.NaviDist))
            {
                _resultList.Columns.Add(PresenterExtensions.CreateTextColumn(StringTable.wrl3(140264), AppResources.NaviDistance, StringTable.wrl3(140284)));
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.MapScale))
            {
                _resultList.Columns.Add(PresenterExtensions.CreateTextColumn(StringTable.wrl3(140314), AppResources.MapScale1, StringTable.wrl3(140352), TextAlignment.Right));
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.Datetime))
            {
                _resultList.Columns.Add(DateDeletedColumn);
            }

            if (para.ResultColumns.Contains(SearchParameter.eResultColumns.TextSource))
            {
                _resultList.Columns.Add(PresenterExtensions.CreateTextColumn(StringTable.wrl3(140372), AppResources.TextSource, StringTable.wrl3(140372)));
            }

            _resultList.SetCursorOnDoubleClick = true;
            _resultList.FillColumn = para.FillColumn;
        }
        #endregion create Search-layout

        #region search Bothbuttons(cancel/start), Status and Searchterm

        private Control CreateStatusPanel()
        {
            _status = new ReportProgressControl(false, true, false);
            return new Panel
            {
                Padding = new Padding(6, 0, 6, 3),
                Content = _status
            };
        }

        private Control CreateToolbar()
        {
            // This button does not search; each click builds a fresh menu with New and Close.
            Button button = ToolbarExExtensions.CreateButton(AppResources.TextSearch, StringTable.wrl3(140388), StringTable.wrl3(116298), StringTable.wrl3(140436));

            button.Click += (s, e) =>
            {
                ContextMenuEx contextmenu = new ContextMenuEx();
                ButtonMenuItem item = new ButtonMenuItem { Text = AppResources.AppBarNewText };
                item.Click += (sender, args) =>
                {
                    // New empties the grid, resets the options and blanks the status, but leaves
                    // _results and the current database as they were.
                    _resultList.ClearItems();
                    _options.Reset();
                    _status.ReportProgress("", eReportStatus.Info);
                };
                contextmenu.Items.Add(item);

                contextmenu.Items.Add(new SeparatorMenuItem());

                ButtonMenuItem closeitem = new ButtonMenuItem { Text = AppResources.CloseButton };
                // Close goes through SetVisible, so the search check button in the main window is
                // unchecked as well.
                closeitem.Click += (sender, args) =>
                {
                    SetVisible(false);
                };
                contextmenu.Items.Add(closeitem);

                contextmenu.ShowAt(button);
            };

            return new GroupedButtonToolbar(0.85f, button);
        }

        #region search
        /// <summary>
        /// Search with the worker:
        /// remove keylistener,
        /// start searching,
        /// fill the result list and install keylistener
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task<SearchParameter.eSearchResult> RunLocalSearch(SearchParameter parameter)
        {
            // Stored before searching, so the settings keep this parameter even when the search
            // then fails.
            if (_useAppSettings)
            {
                QvxApp.Settings.Search.Parameter = parameter;
            }

            // The key handler is removed here and added again only after a text-less search with
            // results, so it is never attached twice.
            _options._searchterm.KeyUp -= OnSearchtermKeyUp;
            _resultList.ClearItems();

            // Databases are gathered only for local marks; otherwise the Worker gets null.
            List<ViewModel> allDbs = parameter.IsLocalMarks ? await QvxApp.ConnectionManager.GetDatabasesAsync(parameter.Where, _currDb) : null;
            // The portal is used only when a place, tour or POI flag is set and the account
            // manager accepts the scope resolved from Where; for example Pois alone with a refused
            // scope gives false.
            bool usePortal = (parameter.What.HasFlag(SearchParameter.eWhat.PlaceOrAddress) || parameter.What.HasFlag(SearchParameter.eWhat.Tours) || parameter.What.HasFlag(SearchParameter.eWhat.Pois))
                             && QvxApp.AccountManager.zBW(WhereScopeResolver.ra5(parameter.Where));
            // The Worker receives the active map, the status control, the current database scope
            // and the device location, and does the searching itself.
            Worker worker = new Worker(QvxApp.MapsManager.Active._mapControlQvm3, _status, allDbs, _currDb, _currCatid, _currDbName, _currTableName, QvxApp.MyLocationManager.Location, usePortal);
            // Only tour searches carry the OEM tour portal user; every other search sends an empty
            // user.
            parameter.PortalUser = parameter.What.HasFlag(SearchParameter.eWhat.Tours) ? QvxApp.OemConfig.GetTourenPortalUser : string.Empty;
            SearchParameter.eSearchResult result = await worker.Run(parameter);

            // Results are kept even when empty, and OnSearchFinished sees them before the grid
            // changes.
            _results = worker.Results;
            OnSearchFinished?.Invoke(this, _results);

            bool useDat = parameter.Where == SearchParameter.eWhere.AddressDb;
            // For example with AddressDb and OrderByDist true, location and distance are hidden
            // and Info is shown; a database search ordered by distance shows distance and hides
            // location and Info.
            _resultList.SetColumnVisible(AppResources.TextLocation, !_results.OrderByDist);
            _resultList.SetColumnVisible(AppResources.NaviDistance, _results.OrderByDist && !useDat);
            _resultList.SetColumnVisible(AppResources.Info, useDat);

            // Without results the grid stays empty from the ClearItems above, and the Worker's
            // result is still returned as it is.
            if (_results.HasResult)
            {
                FillResultList();
                if (string.IsNullOrEmpty(parameter.TextToSearch))
                {
                    _options._searchterm.KeyUp += OnSearchtermKeyUp;
                }
            }
            return result;
        }

        /// <summary>
        /// Search in databases, portals and vectormaps at once
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task<SearchParameter.eSearchResult> RunPortalSearch(SearchParameter parameter)
        {
            // Any exception ends the search with NoResults and its message as the status.
            try
            {
                if (_useAppSettings)
                {
                    QvxApp.Settings.Search.Parameter = parameter;
                }

                // Every job is queued on this one MultiSearch first, and all of them run together
                // in AsyncSearchAllJobs further down.
                MultiSearch search = new MultiSearch();
                {
                    // A missing category gives an empty key, which is passed to every portal job.
                    string category = parameter.Category != null ? parameter.Category.Key : string.Empty; //portal

                    // A text that starts and ends with the same StringTable marker is an exact
                    // search, and the first and last character are cut, e.g. a seven-character
                    // text keeps the five inside. A null TextToSearch throws here and ends in the
                    // catch.
                    bool needWhitespace = parameter.TextToSearch.StartsWith(StringTable.wrl3(138716)) && parameter.TextToSearch.EndsWith(StringTable.wrl3(138716)); // exakt filter
                    string text = needWhitespace ? parameter.TextToSearch.Substring(1, Math.Max(0, parameter.TextToSearch.Length - 2)) : parameter.TextToSearch;

                    // With the map-detail filter the visible detail, scaled by 1.2, serves as
                    // search area and below also gives center and radius; otherwise area stays
                    // null.
                    LocationArea area = parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail) ? QvxApp.MapsManager.Active._mapControlQvm3.CurrentVisibleMapDetail.Scale(1.2, false) : null;

                    // The center is chosen in this order: device location, map cursor, then the
                    // scaled area's center; with none of these filters it is null.
                    Coordinate c = parameter.Filter.HasFlag(SearchParameter.eFilter.MyLocation) ? QvxApp.MyLocationManager.Location : parameter.Filter.HasFlag(SearchParameter.eFilter.Cursor) ? QvxApp.MapsManager.Active._mapControlQvm3.CursorLocation : parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail) ? area.Center : null;
                    // With MapDetail the radius is the scaled area's radius cut to int, for
                    // example 1499.7 m becomes 1499. Otherwise it is the parameter radius when a
                    // center exists, else 0. A radius of 0 later shows the location column and
                    // hides the distance column.
                    int radius = parameter.Filter.HasFlag(SearchParameter.eFilter.MapDetail) ? (int)area.RadiusInMeter : c != null ? parameter.RadiusMeter : 0;

                    // When text is given and no text mode was chosen, Name is added to
                    // parameter.Filter itself. This runs before the flag mapping below, so the
                    // default is included.
                    if (!string.IsNullOrEmpty(parameter.TextToSearch) && !parameter.Filter.HasFlag(SearchParameter.eFilter.Name) && !parameter.Filter.HasFlag(SearchParameter.eFilter.Info))
                    {
                        parameter.Filter = parameter.Filter | SearchParameter.eFilter.Name;
                    }

                    // Only Name, Info and NoOnlineMaps carry over into the database field flags;
                    // other filter bits are not passed on here.
                    eSearchDbFieldsFlags flags = (parameter.Filter.HasFlag(SearchParameter.eFilter.Name) ? eSearchDbFieldsFlags.Name : eSearchDbFieldsFlags.None)
                         | (parameter.Filter.HasFlag(SearchParameter.eFilter.Info) ? eSearchDbFieldsFlags.Info : eSearchDbFieldsFlags.None)
                         | (parameter.Filter.HasFlag(SearchParameter.eFilter.NoOnlineMaps) ? eSearchDbFieldsFlags.NoOnlineMaps : eSearchDbFieldsFlags.None);

                    /* New search */
                    if (parameter.What.HasFlag(SearchParameter.eWhat.Coordinates))
                    {
                        Coordinate where = null;

                        // A text is sent as a What3Words forward lookup only when it contains a
                        // StringTable marker and What3Words.IsWhat3Word accepts it; exact texts
                        // skip coordinate parsing altogether.
                        bool isWhat3Word = text.Contains(StringTable.wrl3(1298));

                        if (isWhat3Word && What3Words.IsWhat3Word(text))
                        {
                            search.AddPortalSearch(eSearchWhere.What3WordsForward, text, c, radius, null, null);
                        }
                        else
                        if (!needWhitespace)
                        {
                            /* convert text to Coordinate and center on this location (no other searchs) */
                            if (Coordinatesystems.TryParse(text, ref where))
                            {
                                // A parsed coordinate centers the map and sets the cursor there,
                                // then returns Ok at once: no job is queued, the grid is not
                                // cleared and OnSearchFinished is not raised.
                                QvxApp.MapsManager.Active._mapControlQvm3.Center = where; // center mapcontrol
                                QvxApp.MapsManager.Active._mapControlQvm3.CursorLocation = where; // cursor in mapcontrol anzeigen
                                _status.ReportProgress(StringTable.wrl3(172358) + Units.ToStringCoo(where), eReportStatus.Info);
                                return SearchParameter.eSearchResult.Ok;
                            }

                            // This applies only when Coordinates is the only What flag. With other
                            // flags set, a failed parse falls through to the other searches.
                            if (parameter.What == SearchParameter.eWhat.Coordinates)
                            {
                                _status.ReportProgress(StringTable.wrl3(172378), eReportStatus.Info);
                                return SearchParameter.eSearchResult.InsufficentParameter;
                            }
                        }
                    }

                    // Scope text appended to the status lines; it stays empty unless local marks
                    // are searched in the current table or database.
                    string info = string.Empty;

                    /* search local databases */
                    #region databases
                    if (parameter.IsLocalMarks)
                    {
                        // The current table wins over the current database, and each counts only
                        // when a category id or a database is actually set.
                        info = parameter.Where.HasFlag(SearchParameter.eWhere.TableCurrent) && _currCatid != 0 ? StringTable.wrl3(172478) + _currTableName :
                                 parameter.Where.HasFlag(SearchParameter.eWhere.DbCurrent) && _currDb != null ? StringTable.wrl3(172478) + _currDbName : "";

                        // The filter argument below picks deleted objects first, then a prefix
                        // plus the current category id, else an empty filter. Each What flag maps
                        // to one database kind, and the field flags, area and radius narrow the
                        // hits.
                        List<ViewModel> allDbs = await QvxApp.ConnectionManager.GetDatabasesAsync(parameter.Where, _currDb);
                        // The deleted-objects filter takes priority over the category filter, which is
                        // a fixed prefix plus the category id.
                        search.AddDatabaseSearch(allDbs, text, parameter.Filter.HasFlag(SearchParameter.eFilter.DeletedObjects) ? StringTable.wrl3(172506) :
                                                                                  parameter.Where.HasFlag(SearchParameter.eWhere.TableCurrent) && _currCatid != 0 ? StringTable.wrl3(172490) + _currCatid.ToString() : "",
                                                                                       c,
                                                                                       (eSearchInWhichDbs)(
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Maps) ? eSearchInWhichDbs.Maps : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Waypoints) ? eSearchInWhichDbs.mywaypoints : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Tracks) ? eSearchInWhichDbs.Tracks : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Routes) ? eSearchInWhichDbs.Calctracks : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Tables) ? eSearchInWhichDbs.Tables : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Dbs) ? eSearchInWhichDbs.SQLDBsAndVectorMaps : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Drawings) ? eSearchInWhichDbs.drawings : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Photos) ? eSearchInWhichDbs.Bilder : 0) |
                                                                                           (parameter.What.HasFlag(SearchParameter.eWhat.Projects) ? eSearchInWhichDbs.Projekte : 0)
                                                                                       ),

                                                                                      flags,
                                                                                      area,
                                                                                      radius
                                                                                       );
                    }
                    #endregion databases

                    #region Content Portal

                    // This is the same portal condition as in RunLocalSearch: a place, tour or
                    // POI flag, plus the account check for the chosen scope.
                    if ((parameter.What.HasFlag(SearchParameter.eWhat.PlaceOrAddress) || parameter.What.HasFlag(SearchParameter.eWhat.Tours) || parameter.What.HasFlag(SearchParameter.eWhat.Pois)) &&
                        QvxApp.AccountManager.zBW(WhereScopeResolver.ra5(parameter.Where)))
                    {
                        // With comma separation each nonempty fragment becomes its own job on
                        // every portal, e.g. "a,,b" on two portals gives four jobs; fragments are
                        // not trimmed, so "a, b" also searches " b".
                        bool isMultiSearch = parameter.Filter.HasFlag(SearchParameter.eFilter.MultiAddressCommaSep);
                        string[] searchs = isMultiSearch ? text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : null;
                        foreach (eSearchWhere searchOn in SearchParameter.GetSearchWhichPortal(parameter.Where))
                        {
                            // The account info is looked up once per portal and reused for all
                            // fragments on it.
                            string accountInfo = QvxApp.AccountManager.GetPortalAccount(searchOn);

                            if (isMultiSearch)
                            {
                                foreach (string s in searchs)
                                {
                                    search.AddPortalSearch(searchOn, s, c, radius, category, accountInfo);
                                }
                                // Skips the whole-text job, so a split text is not searched a
                                // second time in one piece.
                                continue;
                            }
                            search.AddPortalSearch(searchOn, text, c, radius, category, accountInfo);
                        }
                    }
                    #endregion content portal

                    #region VectorMaps
                    // Vector maps are searched only when Where includes the current Qmv scope.
                    if (parameter.Where.HasFlag(SearchParameter.eWhere.QmvCurrent))
                    {
                        // Each loaded map that is not hidden and has a vector map gets a job with
                        // the same text, center, radius and field flags.
                        foreach (MapEx quell in QvxApp.MapsManager.Active._mapControlQvm3.GetLoadedMarks(EnumsConsts.eDatatypes.Map))
                        {
                            if (quell.Hidden || quell.VectorMap == null)
                            {
                                continue;
                            }
                            search.AddVectormapSearch(quell.VectorMap, text, c, radius, null, flags);
                        }
                    }

                    #endregion VectorMaps

                    // The grid is cleared only now, after all jobs were queued; the early returns
                    // above leave the previous results on screen.
                    _options._searchterm.KeyUp -= OnSearchtermKeyUp;
                    _resultList.ClearItems();

                    // The status is restarted before the busy message, and AsyncSearchAllJobs
                    // reports its progress through the same control.
                    _status.Restart();
                    _status.ReportProgress(AppResources.FindBusy + StringTable.wrl3(1304) + info, eReportStatus.Busy);

                    _results = await search.AsyncSearchAllJobs(_status.ReportProgress);
                    OnSearchFinished?.Invoke(this, _results);

                    // Found with status
                    if (_results.HasResult)
                    {
                        // A radius of 0 shows the location column; any positive radius shows the
                        // distance column instead.
                        _resultList.SetColumnVisible(AppResources.TextLocation, radius == 0);
                        _resultList.SetColumnVisible(AppResources.NaviDistance, radius > 0);
                        FillResultList();

                        _status.ReportProgress(_results.Status + StringTable.wrl3(1304) + info, eReportStatus.Done);
                        // As in RunLocalSearch, the key handler comes back only for searches
                        // without text.
                        if (string.IsNullOrEmpty(parameter.TextToSearch))
                        {
                            _options._searchterm.KeyUp += OnSearchtermKeyUp;
                        }
                        return SearchParameter.eSearchResult.Ok;
                    }

                    // Not found, but search was successfull
                    if (search.CountJobs == 0)
                    {
                        // No queued jobs means the options gave nothing to search, which is
                        // returned as InsufficentParameter rather than NoResults.
                        _status.ReportProgress(StringTable.wrl3(172528), eReportStatus.Done);
                        return SearchParameter.eSearchResult.InsufficentParameter;
                    }

                    // search completed otherwise
                    _status.ReportProgress(_results.Status + (string.IsNullOrEmpty(_results.Suffix) ? "" : StringTable.wrl3(5766) + _results.Suffix.Trim()) + info, eReportStatus.Done);
                    // Jobs ran without a hit; the status above joined the results' status, the
                    // trimmed suffix when there is one, and the scope text.
                    return SearchParameter.eSearchResult.NoResults;
                }
            }
            catch (Exception ex)
            {
                _status.ReportProgress(ex.Message, eReportStatus.Error);
            }
            return SearchParameter.eSearchResult.NoResults;
        }
        #endregion search
        private void OnSearchtermKeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion search

        #region init presenter
        /// <summary>
        /// Fill the lists for presenter
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="col"></param>
        private void FillResultList(PresenterGridColumn col = null, string filter = "")
        {
            // Exceptions are caught without a status message; with _results still null, for
            // example, the grid keeps its earlier content.
            try
            {
                // POI marks are replaced in place by their waypoint form inside _results, so later
                // fills and sorts work on the converted marks.
                foreach (IMarkEx m in _results.Marks.Where(m => m.Mark is QvX.Db.PoiMark))
                {
                    m.Mark = (m.Mark as QvX.Db.PoiMark).ToWp;
                }

                // A nonempty filter keeps only marks whose name passes ContainsCaseInvariant with
                // it; an empty filter keeps all, and each mark is wrapped in a SearchTreeGridItem.
                IEnumerable<SearchTreeGridItem> all = !string.IsNullOrEmpty(filter) ? _results.Marks.Where(m => QvX.Extensions.ContainsCaseInvariant(m.Mark.Name, filter)).Select(m => new SearchTreeGridItem(m)) :
                                                                                 _results.Marks.Select(m => new SearchTreeGridItem(m));

                // Sorting happens only when a column is passed, as from OnSortColumn; a plain fill
                // keeps the order of the results.
                IEnumerable<SearchTreeGridItem> all2 = col != null ? col.SortItems<SearchTreeGridItem>(all) : all;

                TreeGridItemCollection coll = new TreeGridItemCollection();
                coll.AddRange(all2);

                // Setting DataStore swaps the whole grid content at once.
                _resultList.DataStore = coll;
                if (_selectMarkex != null)
                {
                    // If no item matches, FirstOrDefault gives null and the grid ends with no
                    // selection.
                    _resultList.SelectedItem = coll.FirstOrDefault(m => (m as SearchTreeGridItem).MarkEx.IsSame(_selectMarkex));
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion init presenter

        #region QvxControl
        public UID Content { get; }
        public string Title { get; set; } // Name der Suche
        public int Order { get; set; }

        public void SetFocus()
        {
        }

        #endregion QvxControl

        #region open / close
        bool IPresenterExtra.ProcessDoubleClick()
        {
            return false;
        }

        void IPresenterExtra.GotFocus()
        {
        }

        #endregion open / close

        #region CellSelectionChanged
        /// <summary>
        /// CellSelectionChanged
        /// </summary>
        /// <param name="selection"></param>
        /// <returns></returns>
        async Task<bool> IPresenterExtra.ProcessSelectionChanged(Selection selection)
        {
            // Work is done only when the selection needs full tour downloads; the downloads run
            // one after another on a background task that is awaited before returning.
            if (selection.IsToursNeedFullDownload)
            {
                await Task.Run(async () =>
                {
                    foreach (IMarkEx selected in selection)
                    {
                        // Marks in the selection that need no full download are skipped.
                        if (!selected.IsTourNeedFullDownload())
                        {
                            continue;
                        }
                        _status.ReportProgress(AppResources.MessageDownloadFull + StringTable.wrl3(1304) + selected.Mark.Name, eReportStatus.Busy);
                        // Each tour source is downloaded on its own; a failure reports its error
                        // and the loop goes on with the next mark.
                        QvX.HelperWeb.DownloadResult result = await QvX.HelperWeb.DownloadAsyncResult(selected.Mark.Source, QvX.HelperWeb.eWhat.SoftwareInfo);
                        if (result.IsOk)
                        {
                            // The downloaded text goes to OnlinePortal.FullDataDownloaded, which
                            // reports through the same status control.
                            await OnlinePortal.FullDataDownloaded(selected, result.ResultAsString, _status.ReportProgress);
                        }
                        else
                        {
                            _status.ReportProgress(result.ErrorMessage, eReportStatus.Error);
                        }
                    }
                });
            }
            return false;
        }

        #endregion CellSelectionChanged

        #region context menu

        /// <summary>
        /// liefert das Context Menu
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="listItem"></param>
        void IPresenterExtra.ContextmenuOpening(MenuItemCollection menu, ListPresenterItem listItem)
        {
            // The same fixed command set is offered for every item; listItem is not consulted.
            menu.AddRange(new List<MenuItem>()
            {
                QvxApp.CommandManager.InfoCommand.CreateMenuItem(),
                QvxApp.CommandManager.SaveNewCommand.CreateMenuItem(),
                QvxApp.CommandManager.ShowInXplorerCommand.CreateMenuItem(),
                new SeparatorMenuItem(),
                QvxApp.CommandManager.ShowInMapCommand.CreateMenuItem(),
                new SeparatorMenuItem(),
                QvxApp.MyLocationManager.GotoSelectionCommand.CreateMenuItem(),
                new SeparatorMenuItem(),
                QvxApp.CommandManager.CopyCommand.CreateMenuItem(),
                new SeparatorMenuItem(),
                QvxApp.CommandManager.DeleteCommand.CreateMenuItem(),
                QvxApp.CommandManager.RenameCommand.CreateMenuItem()
            }
            );
        }
        #endregion context menu       

        #region toolwindow

        #region automatic Update of the table

        /// <summary>
        /// Drops of marks and files are both answered with DropAction.None and inserting is off, so
        /// the result grid takes no dragged content.
        /// </summary>
        DropAction IDragDrop.DropAllowSelection(Selection selection, IMarkEx target, DropAction action)
        {
            return DropAction.None;
        }

        async Task IDragDrop.DropSelection(Selection selection, IMarkEx target, DropAction action, int newOrderPos)
        {
        }

        DropAction IDragDrop.DropAllowFiles(string[] filenames, IMarkEx target)
        {
            return DropAction.None;
        }

        async Task IDragDrop.DropFiles(string[] filenames, IMarkEx target)
        {
        }

        bool IDragDrop.AllowInsert => false;

        public async Task UpdateAfterDelete(Selection selection)
        {
        }

        /// <summary>
        /// aktualisiert die Anzeige, wenn z.B. neue Marks unten drangehängt wurden
        /// Achtung: nur für den Fall, dass neue Daten von außen hinzugefügt wurden, also z.B. vom Xplorer
        /// </summary>
        /// <param name="selection"></param>
        /// <returns></returns>
        public async Task UpdateAfterChange(Selection selection, Control sender, WhatsChanging info)
        {
            // Only the items of the changed selection are reloaded, not the whole search.
            await _resultList.ReloadItemsAsync(selection);
        }

        public async Task UpdateAfterNew(Selection selection, bool alsCopy)
        {
        }
        #endregion automatic Update
        #endregion toolwindow

        #region MouseCursor
        /// <summary>
        /// The exception is caught and shown as the status, so that the search button is always
        /// enabled again, even after a failed search.
        /// </summary>
        private async void OnSearchButtonClick(object sender, EventArgs args)
        {
            try
            {
                // The parameter is read from the option editor at click time; the eSearchResult
                // returned by RunLocalSearch is not used here.
                SearchParameter parameter = _options.Parameter;
                await RunLocalSearch(parameter);
            }
            catch (Exception ex)
            {
                _status.ReportProgress(ex.Message, eReportStatus.Error);
            }
            _options._searchButton.Enabled = true;
        }
        #endregion background message

        private void OnSortColumn(PresenterGridColumn column)
        {
            // Refills the grid from _results with no name filter, ordered by the clicked column.
            FillResultList(column);
        }
    }
}
