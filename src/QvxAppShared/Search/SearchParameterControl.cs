using Eto.Forms;
using LanraVia.Localization;
using LanraVia.Search;
using QvxAppShared.UI;
using System;
using System.Linq;

namespace QvxAppShared.Search
{
    /// <summary>
    /// The search options: the search text with the search button, what to look for, where,
    /// in which fields and in which area.
    /// </summary>
    public class SearchParameterControl
    {
        internal TextBox _searchterm = new TextBox { ID = "SearchText" };
        internal Button _searchButton = new Button { ID = "SearchButton", Text = AppResources.TextSearch };
        /// <summary>
        /// Each box holds its flag in Tag. ShowCurrentDbAndTable relies on _where[0] and _where[1]
        /// staying DbCurrent and TableCurrent.
        /// </summary>
        readonly CheckBox[] _what = Boxes(SearchParameter.eWhat.Coordinates, SearchParameter.eWhat.PlaceOrAddress, SearchParameter.eWhat.Waypoints, SearchParameter.eWhat.Tracks, SearchParameter.eWhat.Routes, SearchParameter.eWhat.Maps, SearchParameter.eWhat.Tours);
        readonly CheckBox[] _where = Boxes(SearchParameter.eWhere.DbCurrent, SearchParameter.eWhere.TableCurrent, SearchParameter.eWhere.QmvCurrent, SearchParameter.eWhere.OsmNominatim, SearchParameter.eWhere.easyROUTES);
        readonly CheckBox[] _fields = Boxes(SearchParameter.eFilter.Name, SearchParameter.eFilter.Info, SearchParameter.eFilter.DeletedObjects);
        readonly CheckBox[] _area = Boxes(SearchParameter.eFilter.MapDetail, SearchParameter.eFilter.Cursor, SearchParameter.eFilter.MyLocation);
        /// <summary>
        /// The value is in metres, with steps of 100 and no maximum set here.
        /// </summary>
        readonly NumericStepper _radius = new NumericStepper { MinValue = 0, Increment = 100 };

        public SearchParameterControl(SearchParameter parameter)
        {
            // The button stays off while its search runs; the search turns it on again.
            _searchButton.Click += (s, e) => _searchButton.Enabled = false;
            Show(parameter);
            UiControl = StandardLayouts.VerticalStack(
                HorizontalAlignment.Stretch,
                new TableLayout(new TableRow(new TableCell(_searchterm, true), _searchButton)) { Spacing = new Eto.Drawing.Size(6, 0) },
                new Label { Text = AppResources.FindWhat }, Grid(_what),
                new Label { Text = AppResources.FindWhere }, Grid(_where),
                new Label { Text = AppResources.FindWhichFields }, Grid(_fields),
                new Label { Text = AppResources.FindInArea }, Grid(_area),
                StandardLayouts.HorizontalStack(new Label { Text = AppResources.SearchRadiusAround }, _radius));
        }

        public Control UiControl { get; }

        /// <summary>
        /// The options as set.
        /// </summary>
        public SearchParameter Parameter => new SearchParameter
        {
            TextToSearch = _searchterm.Text,
            What = (SearchParameter.eWhat)Value(_what),
            Where = (SearchParameter.eWhere)Value(_where),
            Filter = (SearchParameter.eFilter)(Value(_fields) | Value(_area)),
            RadiusMeter = (int)_radius.Value,
        };

        /// <summary>
        /// Names the current database and category beside their options; each can be chosen only
        /// while there is one.
        /// </summary>
        public void ShowCurrentDbAndTable()
        {
            Name(_where[0], AppResources.enum_eWhere_DbCurrent, MultiSearchControl._currDbName);
            Name(_where[1], AppResources.enum_eWhere_TableCurrent, MultiSearchControl._currTableName);
        }

        /// <summary>
        /// Sets the options back to those of a new search, with no text.
        /// </summary>
        public void Reset()
        {
            Show(new SearchParameter());
        }

        void Show(SearchParameter parameter)
        {
            _searchterm.Text = parameter.TextToSearch;
            Show(_what, parameter.What);
            Show(_where, parameter.Where);
            Show(_fields, parameter.Filter);
            Show(_area, parameter.Filter);
            // The stepper holds a double; Parameter truncates it back to int.
            _radius.Value = parameter.RadiusMeter;
        }

        static void Name(CheckBox box, string text, string name)
        {
            // A null name shows only the text and disables the box.
            box.Text = name == null ? text : text + ": " + name;
            box.Enabled = name != null;
        }

        static CheckBox[] Boxes<T>(params T[] flags) where T : Enum
        {
            // Text comes from the resource key enum_<type>_<member>, for example
            // enum_eWhat_Coordinates. GetString returns null for a missing key.
            return flags.Select(f => new CheckBox { Text = AppResources.ResourceManager.GetString("enum_" + typeof(T).Name + "_" + f), Tag = f }).ToArray();
        }

        static void Show(CheckBox[] boxes, Enum value)
        {
            foreach (CheckBox box in boxes)
            {
                // Tag and value must be the same enum type, because HasFlag throws otherwise.
                box.Checked = value.HasFlag((Enum)box.Tag);
            }
        }

        static int Value(CheckBox[] boxes)
        {
            // Summing equals OR only while each flag is a distinct single bit. With no box checked
            // the result is 0.
            return boxes.Where(b => b.Checked == true).Sum(b => Convert.ToInt32(b.Tag));
        }

        static TableLayout Grid(CheckBox[] boxes)
        {
            var grid = new TableLayout { Spacing = new Eto.Drawing.Size(6, 2) };
            for (int i = 0; i < boxes.Length; i += 2)
            {
                // Boxes are laid out two per row, and an odd last box gets an empty cell. Seven
                // boxes make four rows.
                grid.Rows.Add(new TableRow(boxes[i], i + 1 < boxes.Length ? boxes[i + 1] : null));
            }
            return grid;
        }
    }
}
