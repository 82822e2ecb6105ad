/*
 * Lets the user view and edit the calibration of one map: the calibration mode, projection or
 * datum parameters picked in dialogs, and a grid of control points, each pairing a map pixel with
 * a geographic or projected coordinate. BuildLayout must run first because it creates every child
 * control, and SetMapEx then binds a MapEx, loads its map item's calibration into _cali and
 * refreshes the grid and button states. Each edit changes _cali or a grid row, rebuilds the grid,
 * and calls onChange. onChange raises OnCalibrationChanged with the CalibrationInfo getter, which
 * first copies the grid rows back into _cali. The map layer and map control are looked up lazily
 * and cleared when the layer is disposed. Adding a point or setting its pixel reads the cursor
 * pixel from that map control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Eto.Drawing;
using Eto.Forms;
using QvX.Db;
using QvX.Geo;
using LanraVia.Localization;
using QvX.Maps.Projection;
using QvxAppShared.UI.Xplorer;
using QvxMapShared.Maps.Source;

namespace QvxAppShared.UI.Calibration
{
    public class CalibrationControl
    {
        GridView _grid; // shows control points
        Label _statusPoints;
        Label _statusCali;
        LabelCheckbox _chkCalpoints;
        LabelCheckbox _chkPointsAreWgs;
        Button _addButton, _deleteButton, _setButton, _showButton, _readWorldfileButton;
        private StackLayout _stack;
        private OptionPicker<CalMode> _calmodePicker;
        Button _paramsButton;
        Button _datumButton;
        ButtonWithProgress _reimportButton;
        CalibrationInfo _cali;  // physically modified in control

        MapEx  _mapex;  // unbound
        /// <summary>
        /// Set only while the CalibrationInfo setter pushes values into the picker and checkbox, so
        /// that loading a calibration does not reach onChange and raise OnCalibrationChanged.
        /// </summary>
        bool _noEvent;
        public event CalibrationChangedDelegate OnCalibrationChanged;

        Imaging.MapLayer _maplayer;
        /// <summary>
        /// Filled together with _maplayer by the out parameter of FindMapLayer in the MapLayer
        /// getter, and cleared with it in SetMapEx and Maplayer_Disposed.
        /// </summary>
        QvX.Maps.IMapControlQvm3 _mapControl;

        public CalibrationControl()
        {
        }

        /// <summary>
        /// Creates all child controls and returns the root stack. SetMapEx uses _chkCalpoints,
        /// _stack and _reimportButton, so this must run before the first SetMapEx call.
        /// </summary>
        public Control BuildLayout(Boolean first)
        {
            int pickerwidth = 50;
            int restwidth = 150;

            _statusCali = new Label { Width = 350 };

            // ValueLabels and Values are parallel lists: the first label selects CalMode.Calpoints
            // and the second selects CalMode.Paramsgiven.
            _calmodePicker = new OptionPicker<CalMode>(Imaging.StringTable.wrl3(153218), pickerwidth, restwidth)
            {
                ValueLabels = new List<string>
                    {
                        Imaging.StringTable.wrl3(153230),
                        Imaging.StringTable.wrl3(153258)
                    },
                Values = new List<CalMode> { CalMode.Calpoints, CalMode.Paramsgiven }
            };
            _calmodePicker.OnNewValue += _calmodePicker_OnNewValue;

            _datumButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(153282) };
            _datumButton.Click += DatumButton_Click;
            _paramsButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(153302), Enabled = false };
            _paramsButton.Click += _paramsButton_Click;

            _reimportButton = new ButtonWithProgress(AppResources.CaliReimport, 0);
            _reimportButton.Click += _reimportButton_Click;

            var exwtools = new ExpanderEx(Imaging.StringTable.wrl3(153330)) { Header = AppResources.TextTools, Content = StandardLayouts.VerticalStack(_reimportButton, new Padding(0)) };

            var exwcalmode = new ExpanderEx(Imaging.StringTable.wrl3(153330)) { Header = Imaging.StringTable.wrl3(152504), Content = StandardLayouts.VerticalStack(_calmodePicker, StandardLayouts.HorizontalStack(_datumButton, _paramsButton), new Padding(0)) };

            var exwpontos = CreateCentralWidget();
            var wikibutton = new WikiHelpButton(Imaging.StringTable.wrl3(153364));

            // Top-to-bottom order: status line, help button, mode expander, points expander, tools
            // expander.
            _stack = StandardLayouts.VerticalStack(HorizontalAlignment.Stretch, new Padding(0), _statusCali, wikibutton, exwcalmode, exwpontos, exwtools);

            return _stack;
        }

        /// <summary>
        /// Reading CalibrationInfo here syncs the grid rows and the WGS flag into _cali before
        /// subscribers see it. The status text then shows the calibration itself or the incomplete
        /// text plus its reason. Unlike the setter, this does not change the status background
        /// colour. It also resets any reimport message to idle.
        /// </summary>
        private void onChange()
        {
            if (!_noEvent)
            {
                OnCalibrationChanged?.Invoke(CalibrationInfo);
                _statusCali.Text = _cali.IsCalibrated
                    ? _cali.ToString()
                    : LanraVia.Localization.AppResources.CalIncomplete + Imaging.StringTable.wrl3(5766) + _cali.ReasonIfCaliNotOk;
                _reimportButton.ReportProgress("", QvX.eReportStatus.Idle, 0);

            }
        }

        /// <summary>
        /// Resolves the layer that shows _mapex on first use and caches it, subscribing to Disposed
        /// so the cache is cleared. A null result is not cached, so the lookup is repeated on every
        /// access until a layer exists.
        /// </summary>
        private Imaging.MapLayer MapLayer
        {
            get
            {
                if (_maplayer == null)
                {
                    _maplayer = QvxApp.MapsManager.FindMapLayer(_mapex, out _mapControl);
                    if (_maplayer != null)
                        _maplayer.Disposed += Maplayer_Disposed;
                }
                return _maplayer;
            }
        }

        /// <summary>
        /// The edit checkbox is reset only when the new map is not the same as the current one, or
        /// when no map was set before. Re-binding the same map keeps the checkbox state.
        /// </summary>
        public void SetMapEx(MapEx mapex)
        {
            if (_mapex?.IsSame(mapex) != true)
                _chkCalpoints.Value = false;  // no edit by default when map changes..

            _mapex = mapex;
            // Clearing both cached fields makes the MapLayer getter look up the layer again for
            // the new map.
            _maplayer = null;
            _mapControl = null;
            _reimportButton.ReportProgress("", QvX.eReportStatus.Idle, 0);

            // The panel is hidden and _cali is null when there is no map, or when the map item
            // reports that calibration is not needed or cannot be used. UpdateGrid then gets a
            // null list and empties the grid.
            if (_mapex == null || (mapex.Mark as MapItem).Calibration.DontNeedThis || (mapex.Mark as MapItem).Qv7CantUse)
            {
                _cali = null;
                _stack.Visible = false;
            }
            else
            {
                CalibrationInfo = (_mapex.Mark as MapItem).Calibration;
                // When a layer exists, its own MapEx supplies the show-calpoints flag. Otherwise
                // the flag comes from the MapEx passed in.
                _chkCalpoints.Value = MapLayer != null ? (MapLayer.MarkEx as MapEx).ShowCalpoints : _mapex.ShowCalpoints;
                _stack.Visible = true;
            }
            UpdateGrid();
            EnableControls();
        }

        public CalibrationInfo CalibrationInfo
        {
            get
            {
                // Rebuilds the point list from the grid rows in row order. This is why every
                // method that edits _cali.CalibrationPoints calls UpdateGrid before onChange;
                // otherwise this line would overwrite the edit.
                _cali.CalibrationPoints = _grid.DataStore.Select(p => (p as CalPointGridItem).CalPoint).ToList();
                _cali.CalPointsAreLatLon = _chkPointsAreWgs.Value.Value;
                _cali.BoundingPolygon = null; // stored elsewhwere
                return _cali;
            }

            private set
            {
                _noEvent = true;
                _cali = value;
                _calmodePicker.SelectedItem = _cali.CalMode;
                _chkPointsAreWgs.SetValueSilently(_cali.CalPointsAreLatLon);
                _statusCali.Text = _cali.IsCalibrated
                    ? _cali.ToString()
                    : LanraVia.Localization.AppResources.CalIncomplete + Imaging.StringTable.wrl3(5766) + _cali.ReasonIfCaliNotOk;
                // An incomplete calibration is marked orange. A complete one takes the picker's
                // background colour.
                _statusCali.BackgroundColor = _cali.IsCalibrated ? _calmodePicker.BackgroundColor : Colors.Orange;
                _noEvent = false;
            }
        }

        // only valid inside map control (-> Mouse over event)
        private bool TryGetPointFromCursor(out Tuple<double,double> xy)
        {
            var mp = _mapControl.CursorLocation;
            if (mp?.More?.Pixel != null)
            {
                xy = mp.More.Pixel;
                return true;
            }
            _statusPoints.Text = AppResources.CursorNotSet;
            xy = null;
            return false;
        }

        private Control CreateCentralWidget()
        {
            _readWorldfileButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(126462), Width = 30, ToolTip = Imaging.StringTable.wrl3(153418) };
            _readWorldfileButton.Click += _readWorldfileButton_Click;

            _addButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(153478), Width = 30, ToolTip = AppResources.CaliAddpointCursor };
            _addButton.Click += _addPointButton_Click;

            _deleteButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(15700), Width = 30, Enabled = false };
            _deleteButton.Click += _deleteButton_Click;

            _setButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(153484), Width = 30, Enabled = false };
            _setButton.Click += _setButton_Click;

            _showButton = new Imaging.TextButton() { Text = Imaging.StringTable.wrl3(126456), Width = 30, Enabled = false };
            _showButton.Click += _showButton_Click;

            _statusPoints = new Label();

            _grid = new GridView
            {
                Size = new Size(300, 200),
            };
            _grid.Size = new Size(400, 200);
            _grid.Columns.Add(PresenterExtensions.CreateTextColumn(Imaging.StringTable.wrl3(122836), Imaging.StringTable.wrl3(122836), null, TextAlignment.Left, false, 0));
            _grid.Columns.Add(PresenterExtensions.CreateTextColumn(Imaging.StringTable.wrl3(153490), Imaging.StringTable.wrl3(153548), null, TextAlignment.Center, false, 110));
            _grid.Columns.Add(PresenterExtensions.CreateTextColumn(Imaging.StringTable.wrl3(153568), Imaging.StringTable.wrl3(153590), null, TextAlignment.Center, true, 200));

            _grid.CellEdited += (sender, e) =>
            {
                // ConsumeDirty is true only when the CooString setter received text that differed
                // from the stored text, and it clears the flag. So an edit that changes nothing
                // raises no change event, and a later edit event for the same row does not fire
                // again.
                if ((e.Item as CalPointGridItem).ConsumeDirty())
                {
                    UpdateParseResult();
                    onChange();
                }

            };
            _grid.SelectionChanged += (sender, e) => EnableControls();

            // double click shows calpoint on map. edit cells on second click
            _grid.CellDoubleClick += (sender, e) =>
            {
                // Only the first two columns react, so a double click on the coordinate column
                // does not center the map. Going through PerformClick reuses the enabled check and
                // the centering logic in _showButton_Click.
                if (e.Column == 0 || e.Column == 1)
                    if (_showButton.Enabled) // toolip is a bit misleading ->  doubleclick shows point
                        _showButton.PerformClick();
            };


            _chkPointsAreWgs = new LabelCheckbox(Imaging.StringTable.wrl3(153600));
            // Rebuilding the rows gives each new grid item the new IsWgs value, so the coordinate
            // text is formatted again. The stored numbers are unchanged.
            _chkPointsAreWgs.OnNewValue += (sender) => UpdateGrid();  // recalc display 

            _chkCalpoints = new LabelCheckbox(AppResources.CaliEditPoints);
            _chkCalpoints.OnNewValue += (sender) =>
            {
                // Without a map layer, editing cannot be turned on: checking the box shows a hint
                // and sets it back to false. That reset raises this handler again with false,
                // which passes through.
                if (MapLayer == null)
                {
                    if (_chkCalpoints.Value.Value)
                    {
                        Helper.ShowMessage(AppResources.CaliHint2, MessageBoxType.Information);
                        _chkCalpoints.Value = false;
                        return;
                    }
                }
                if (MapLayer != null)
                {
                    // Stores the flag on the bound MapEx and tells the layer that the calibration
                    // points changed.
                    _mapex.ShowCalpoints = _chkCalpoints.Value.Value;
                    MapLayer.OnMarkChanged(_mapex, WhatsChanging.Calpoints);
                }
                EnableControls();
            };

            var weiteres = StandardLayouts.HorizontalStack(_showButton, _setButton, _addButton, _deleteButton, _readWorldfileButton, _chkPointsAreWgs);

            return new ExpanderEx(Imaging.StringTable.wrl3(153640), false) { Header = AppResources.TextPoints, Content = StandardLayouts.VerticalStack(_chkCalpoints, weiteres, _grid, _statusPoints, new Padding(0)) };
        }

        private CalPointGridItem SelectedPoint => _grid.SelectedItem as CalPointGridItem;

        /// <summary>
        /// Rows are numbered from 1 with ++counter, so three points get the suffixes 1, 2 and 3.
        /// Names are rebuilt on every call, so after the second point is deleted the third becomes
        /// number 2.
        /// </summary>
        private void UpdateGrid()
        {
            int counter = 0;
            var _data = _cali?.CalibrationPoints
                .Select(p => new CalPointGridItem { CalPoint = p, Name = Imaging.StringTable.wrl3(177724) + (++counter).ToString(), IsWgs = _chkPointsAreWgs.Value.Value })
                .ToList();
            _grid.DataStore = null;
            _grid.DataStore = _data;
        }

        /// <summary>
        /// Every editing control needs both a map layer and the edit checkbox. Show, set and delete
        /// also need a selected row.
        /// </summary>
        private void EnableControls()
        {
            var mlsel = SelectedPoint;
            bool mlframe = (MapLayer != null);
            bool e = _chkCalpoints.Value.Value;

            _deleteButton.Enabled = mlframe && e && mlsel != null;
            _showButton.Enabled = mlframe && e && mlsel != null;
            _setButton.Enabled = mlframe && e && mlsel != null;
            _addButton.Enabled = mlframe && e;
            _grid.Enabled = mlframe && e;
            _chkPointsAreWgs.Enabled = mlframe && e;
            if (mlsel != null)
            {
                // The tooltips carry the selected row's name. _setButton_Click reuses the set
                // tooltip as the start of its confirmation text.
                _deleteButton.ToolTip = string.Format(AppResources.CaliDeletePoint, mlsel.Name);
                _showButton.ToolTip = string.Format(AppResources.CaliCenterPointMap, mlsel.Name);
                _setButton.ToolTip = string.Format(AppResources.CaliSetPixelXy, mlsel.Name);
            }
        }
        private void UpdateParseResult()
        {
            // Valid rows give an empty string, so the status line lists only the rows with an
            // unset geographic or pixel point.
            var parseres = _grid.DataStore.Select(p => (p as CalPointGridItem).ParseResult).ToList();
            _statusPoints.Text = string.Join(Imaging.StringTable.wrl3(1304), parseres).Trim();
        }

        // Projection stuff -----------------------------------------------------------

        private void _calmodePicker_OnNewValue(CalMode cm)
        {
            // Parameters can be edited only in a mode other than Calpoints, and a datum can be
            // chosen only in Calpoints mode.
            _paramsButton.Enabled = cm != CalMode.Calpoints;
            _datumButton.Enabled = cm == CalMode.Calpoints;
            _cali.CalMode = cm;
            onChange();
        }

        private async void DatumButton_Click(object sender, EventArgs e)
        {
            // The picker starts from the current projection parameters. The callback handed to
            // DialogEx writes the picked value back into _cali and raises the change.
            var picker = new ParamsControl(ParameterMode.Datums);
            picker.Value = _cali.ToProjParams();

            Action dohandle = () =>
            {
                _cali.SetProjParams(picker.Value);
                onChange();
            };

            var dlg = new DialogEx(Imaging.StringTable.wrl3(177732), AppResources.CaliChooseHint1, picker.PickerControl, Imaging.StringTable.wrl3(153364), dohandle) { Size = new Size(600, 500) };
            dlg.CreateLayout();
            await dlg.ShowModalAsync();
        }

        private async void _paramsButton_Click(object sender, EventArgs e)
        {
            // Works like the datum dialog, but the picker offers all parameter kinds rather than
            // only datums.
            var picker = new ParamsControl(ParameterMode.All);
            picker.Value = _cali.ToProjParams();

            Action dohandle = () =>
            {
                _cali.SetProjParams(picker.Value);
                onChange();
            };

            var dlg = new DialogEx(Imaging.StringTable.wrl3(177748), AppResources.CaliChooseHint1, picker.PickerControl, Imaging.StringTable.wrl3(153364), dohandle) { Size = new Size(600, 500) };
            dlg.CreateLayout();
            await dlg.ShowModalAsync();
        }

        private async void _reimportButton_Click(object sender, EventArgs e)
        {

            // An empty path means there is nothing to reload. The error message returned by
            // GetFileToReload is shown in the button's progress area instead.
            var file = (_mapex.Mark as MapItem).GetFileToReload(out string errmsg);
            if (string.IsNullOrEmpty(file))
            {
                _reimportButton.ReportProgress(errmsg, QvX.eReportStatus.Idle, 0);
                return;
            }
            try
            {
                MapItem newmap = null;
                // The file is loaded on a worker thread and reports progress through the button.
                // Code after the await continues with newmap set, and any exception from loading
                // lands in the catch below as a failed status.
                await Task.Run(() => newmap = MapSourceFactory.LoadImageMap(file, _reimportButton.ReportProgress));

                // The setter replaces _cali with the reloaded calibration object. The current map
                // item also takes its area from the reloaded map.
                CalibrationInfo = newmap.Calibration;
                (_mapex.Mark as MapItem).SetArea(newmap.Area(0));
                UpdateGrid();
                UpdateParseResult();
                onChange();
                _reimportButton.ReportProgress(Imaging.StringTable.wrl3(118786), QvX.eReportStatus.Finished, 0);
            }
            catch (Exception ex)
            {
                _reimportButton.ReportProgress( ex.Message, QvX.eReportStatus.Failed, 0);
            }
        }

        private void Maplayer_Disposed(object sender, EventArgs e)
        {
            // Clearing both fields makes the next MapLayer access look up a layer again.
            _maplayer = null;
            _mapControl = null;
        }


        // Calpoint stuff -----------------------------------------------------------
        public class CalPointGridItem : GridItem
        {
            public CalibrationInfo.CalibrationPoint CalPoint { get; set; }
            public string Name { get; set; }

            public string ParseResult
            {
                get
                {
                    // A row counts as incomplete when either its geographic point or its map pixel
                    // is not set.
                    if (!CalPoint.GeoPoint.IsOk || !CalPoint.MapPoint.IsOk)
                        return Name + Imaging.StringTable.wrl3(177692);
                    else
                        return "";
                }
            }

            public Boolean IsWgs { get; set; }
            bool _dirty;

            internal bool ConsumeDirty()
            {
                bool ret = _dirty;
                _dirty = false;
                return ret;
            }

            private string _coostring;
            /// <summary>
            /// In WGS mode the text is formatted from latitude and longitude only while the cached
            /// text is empty, and is then reused. In the other mode it is rebuilt from X and Y on
            /// every read. If the point is not set, the last text is returned, which can be input
            /// that failed to parse.
            /// </summary>
            public string CooString
            {
                get
                {
                    // try to papra CooString Representation:
                    if (IsWgs)
                    {
                        if (string.IsNullOrEmpty(_coostring))
                            if (CalPoint.GeoPoint.IsOk)
                                _coostring = Units.ToStringCoo(new Coordinate(CalPoint.GeoPoint.Y.Value, CalPoint.GeoPoint.X.Value));
                    }
                    else
                    {
                        if (CalPoint.GeoPoint.IsOk)
                            _coostring = CalPoint.GeoPoint.X.Value.ToString(Imaging.StringTable.wrl3(13824)) + Imaging.StringTable.wrl3(150274) + CalPoint.GeoPoint.Y.Value.ToString(Imaging.StringTable.wrl3(13824));
                    }
                    return _coostring;
                }
                set
                {
                    // X and Y are cleared before parsing, so text that fails to parse leaves the
                    // point not set, and ParseResult then reports the row.
                    _dirty = value != _coostring;
                    CalPoint.GeoPoint.X = null;
                    CalPoint.GeoPoint.Y = null;
                    _coostring = value;
                    if (IsWgs)
                    {
                        Coordinate c = null;
                        if (Coordinatesystems.TryParse(value, ref c))
                        {
                            // Longitude goes into X and latitude into Y. The text is then
                            // normalized to the standard coordinate format.
                            CalPoint.GeoPoint.X = c.Longitude;
                            CalPoint.GeoPoint.Y = c.Latitude;
                            _coostring = Units.ToStringCoo(new Coordinate(CalPoint.GeoPoint.Y.Value, CalPoint.GeoPoint.X.Value));
                        }
                    }
                    else
                    {
                        var nums = Coordinatesystems.ParseNumbers(value);
                        // Exactly two numbers are needed. For example, numbers 500000 and 5200000
                        // give X=500000 and Y=5200000, while one or three numbers leave X and Y
                        // null.
                        if (nums.Count == 2)
                        {
                            CalPoint.GeoPoint.X = nums[0];
                            CalPoint.GeoPoint.Y = nums[1];
                            _coostring = value;
                        }
                    }
                }
            }
        }

        private void _readWorldfileButton_Click(object sender, EventArgs e)
        {
            var m = _mapex.Mark as MapItem;
            // The file dialog opens in the directory of the map's file.
            var wfile = QvxAppShared.UI.Xplorer.Dialogs.OpenFileDialogEx.ChooseFile(QvxAppShared.UI.Xplorer.Dialogs.FileDialogPurpose.Unspecified, Imaging.StringTable.wrl3(177792), System.IO.Path.GetDirectoryName(m.Url), null);
            if (!string.IsNullOrEmpty(wfile))
            {
                Worldfile.ApplyCalPointsFromWorldfile(m, wfile);
                UpdateGrid();
                UpdateParseResult();
                onChange();
            }
        }

        private async void _addPointButton_Click(object sender, EventArgs e) // Neuer Punkt
        {
            // A new point needs a cursor pixel on the map. Without one, TryGetPointFromCursor
            // leaves a hint in the status line and nothing is added.
            if (!TryGetPointFromCursor(out Tuple<double, double> xy))
                return;

            Coordinate ws = Coordinate.Empty;
            string c = QvX.Geo.Units.ToStringCoo(ws);
            var cs = await QvxAppShared.UI.Xplorer.Dialogs.Ask.ForTextAsync(string.Format(AppResources.CaliAddpointEnterCoo, xy.Item1, xy.Item2),c);
            // Text that does not parse, including a cancelled prompt, adds nothing. The prompt is
            // pre-filled with the text of an empty coordinate.
            if (Coordinatesystems.TryParse(cs, ref ws))
            {
                // Create takes latitude and longitude first, then pixel x and y.
                var cp = CalibrationInfo.CalibrationPoint.Create(ws.Latitude, ws.Longitude, xy.Item1, xy.Item2);
                _cali.CalibrationPoints.Add(cp);

                UpdateGrid();
                UpdateParseResult();
                onChange();

                // The new point was appended, so it is the last row and gets selected.
                _grid.SelectRow(_cali.CalibrationPoints.Count - 1);
            }
        }

        private void _deleteButton_Click(object sender, EventArgs e)
        {
            if (SelectedPoint != null)
                if (Helper.AskOkCancel(string.Format(AppResources.AskDelete,SelectedPoint.Name), null, MessageBoxDefaultButton.OK))
                {
                    // Removes the point by reference from _cali. UpdateGrid then renumbers the
                    // remaining rows.
                    _cali.CalibrationPoints.Remove(SelectedPoint.CalPoint);
                    UpdateGrid();
                    UpdateParseResult();
                    onChange();
                }
        }

        private void _setButton_Click(object sender, EventArgs e)
        {
            if (TryGetPointFromCursor(out Tuple<double, double> xy))
            {
                string query = _setButton.ToolTip + Imaging.StringTable.wrl3(153678);
                // The row is captured before the confirmation dialog opens. Only the pixel is
                // replaced; the geographic coordinate is kept.
                var selpoint = SelectedPoint;
                if (Helper.AskOkCancel(string.Format(query, xy.Item1, xy.Item2), null, MessageBoxDefaultButton.OK))
                {
                    selpoint.CalPoint.MapPoint.X = xy.Item1;
                    selpoint.CalPoint.MapPoint.Y = xy.Item2;
                    UpdateGrid();
                    UpdateParseResult();
                    onChange();
                }
            }
        }

        private void _showButton_Click(object sender, EventArgs e)
        {
            // Uses the cached _maplayer field rather than the MapLayer getter, so no lookup
            // happens here. If the layer is not cached or the conversion returns null, the map is
            // not moved.
            var  coo = _maplayer?.ToCoordinate(SelectedPoint.CalPoint.MapPoint);
            if (coo != null)
                _mapControl.Center = coo;
        }
    }
}
