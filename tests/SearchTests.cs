using Eto.Forms;
using LanraVia.Localization;
using QvX.Db;
using QvX.Geo;
using QvxAppShared;
using QvxAppShared.Search;
using QvxAppShared.UI.Controls;
using QvxAppShared.UI.Xplorer;
using LanraVia.Search;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace DrasaZaX.Tests
{
    /// <summary>
    /// The search panel, over a database named in the settings.
    /// </summary>
    public class SearchTests : IDisposable
    {
        static ContextMenuEx lastMenu;

        static SearchTests()
        {
            // Catches every ContextMenuEx as it is created, so Menu can click in the menu the
            // toolbar button has just opened.
            Eto.Style.Add<ContextMenuEx>(null, menu => lastMenu = menu);
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own database file.
        /// </summary>
        readonly ViewModel db = new ViewModel(Path.Combine(TestApp.ConfigFolder, Guid.NewGuid().ToString("N") + ".db"));

        public SearchTests()
        {
            // "church" is in one name in category 1 and in one Info in category 2. The only other
            // match is deleted.
            db.Connection.Insert(new Waypoint { Name = "Church St. Anna", Idcat = 1, Lat = 47.1, Lon = 8.1 });
            db.Connection.Insert(new Waypoint { Name = "Mill", Info = "beside the old church", Idcat = 2, Lat = 47.2, Lon = 8.2 });
            db.Connection.Insert(new Waypoint { Name = "Bakery", Info = "bread", Idcat = 2, Lat = 47.3, Lon = 8.3 });
            db.Connection.Insert(new Waypoint { Name = "Church ruin", Idcat = 2, Deleted = true, Lat = 47.4, Lon = 8.4 });
            // The settings list only this database, so the panel searches nothing else.
            QvxApp.Settings.Databases = new() { db.FileName };
            // The panel is made once by the search button. Later tests reuse it.
            if (Panel == null)
            {
                QvxApp.MainWindow.SearchCheckButton.PerformClick();
            }
            // "New" clears the results and the search text, so each test starts empty.
            Menu(AppResources.AppBarNewText);
        }

        /// <summary>
        /// The current selection is static. Clearing it keeps a category limit from carrying into
        /// the next test.
        /// </summary>
        public void Dispose() => MultiSearchControl.SetCurrentSelection(null);

        static MultiSearchControl Panel => QvxApp.MainWindow.Children.OfType<MultiSearchControl>().SingleOrDefault();

        static CheckBox Option(string text) => Panel.Children.OfType<CheckBox>().First(c => c.Text.StartsWith(text));

        /// <summary>
        /// Clicks the item of the panel's toolbar menu.
        /// </summary>
        static void Menu(string item)
        {
            Panel.Children.OfType<GroupedButtonToolbar>().Single().Children.OfType<Button>().Single().PerformClick();
            lastMenu.Items.OfType<ButtonMenuItem>().Single(i => i.Text == item).PerformClick();
        }

        static string[] Search(string text)
        {
            Panel.FindChild<TextBox>("SearchText").Text = text;
            var button = Panel.FindChild<Button>("SearchButton");
            button.PerformClick();
            // The search runs in the background with the button disabled. The test fails if the
            // button is not enabled again within 10 seconds.
            Assert.True(SpinWait.SpinUntil(() => button.Enabled, 10000));
            return Found();
        }

        static string[] Found() => ((TreeGridItemCollection)Panel.Children.OfType<ListPresenter>().Single().DataStore).Cast<SearchTreeGridItem>().Select(i => i.MarkEx.Mark.Name).ToArray();

        static ReportProgressControl StatusControl => Panel.Children.OfType<ReportProgressControl>().Single();

        static string Status => StatusControl.Children.OfType<Label>().Single().Text;

        [Fact]
        public void SearchButtonListsMarksWhoseNameOrInfoHoldTheText()
        {
            Assert.True(Panel.Visible);
            Assert.True(QvxApp.MainWindow.SearchCheckButton.Checked);

            // The match ignores case, covers name and Info, leaves out deleted marks, and keeps
            // insertion order.
            Assert.Equal(new[] { "Church St. Anna", "Mill" }, Search("church"));
            Assert.StartsWith(string.Format(AppResources.FindHits, 2), Status);

            Menu(AppResources.AppBarNewText);
            Assert.Empty(Found());
            Assert.Equal("", Panel.FindChild<TextBox>("SearchText").Text);

            Menu(AppResources.CloseButton);
            Assert.False(Panel.Visible);
            Assert.False(QvxApp.MainWindow.SearchCheckButton.Checked);
            QvxApp.MainWindow.SearchCheckButton.PerformClick();
            Assert.True(Panel.Visible);
        }

        [Fact]
        public void CurrentCategoryLimitsTheSearchToItsMarks()
        {
            MultiSearchControl.SetCurrentSelection(new Selection(SelectionCreator.SearchResult) { DestViewmodel = db, DestCategorie = new Categorie { Id = 2, Name = "Village" } });
            Option(AppResources.enum_eWhere_TableCurrent).Checked = true;

            Assert.Equal(new[] { "Mill" }, Search("church"));
        }

        [Fact]
        public void DeletedMarksAreFoundOnlyWithTheDeletedOption()
        {
            Assert.DoesNotContain("Church ruin", Search("ruin"));

            Option(AppResources.ResourceManager.GetString("enum_eFilter_DeletedObjects")).Checked = true;
            // With this option only deleted marks are found, not the others.
            Assert.Equal(new[] { "Church ruin" }, Search("church"));
        }

        [Fact]
        public void CoordinateTextSetsTheMapCursor()
        {
            // A coordinate text finds no marks but moves the cursor and centres the map on it.
            Assert.Empty(Search("47.5, 8.25"));

            var map = QvxApp.MapsManager.Active._mapControlQvm3;
            Assert.Equal(47.5, map.CursorLocation.Latitude);
            Assert.Equal(8.25, map.CursorLocation.Longitude);
            Assert.Equal(47.5, map.Center.Latitude);
            Assert.Equal("Cursor set to " + Units.ToStringCoo(map.CursorLocation), Status);
        }

        [Fact]
        public void EmptyTextForAPlaceSearchAsksForAText()
        {
            // Place or address is the default search mode. Empty text there gives a message
            // instead of a search.
            Assert.True(Option(AppResources.enum_eWhat_PlaceOrAddress).Checked);

            Assert.Empty(Search(""));
            Assert.Equal("Please enter a search text.", Status);
        }

        [Fact]
        public void RadiusAroundTheCursorKeepsNearMarksNearestFirst()
        {
            QvxApp.MapsManager.Active._mapControlQvm3.CursorLocation = new Coordinate(47.3, 8.3);
            Option(AppResources.ResourceManager.GetString("enum_eFilter_Cursor")).Checked = true;
            // The radius is 15000 m. "r" is in all three names or infos, so the radius alone
            // decides.
            Panel.Children.OfType<NumericStepper>().Single().Value = 15000;

            // Bakery lies at the cursor, Mill 13.5 km away, Church St. Anna 27 km.
            Assert.Equal(new[] { "Bakery", "Mill" }, Search("r"));
        }

        [Fact]
        public async Task WorkerWithoutTextListsTheMarksAndReportsAFailedSearch()
        {
            // As the panel makes it, over the database of the settings.
            var worker = new Worker(QvxApp.MapsManager.Active._mapControlQvm3, StatusControl, new() { db }, null, 0, null, null, null, false);

            // With no text, every mark that is not deleted is listed in insertion order.
            Assert.Equal(SearchParameter.eSearchResult.Ok, await worker.Run(new SearchParameter { TextToSearch = null, What = SearchParameter.eWhat.Waypoints }));
            Assert.Equal(new[] { "Church St. Anna", "Mill", "Bakery" }, worker.Results.Marks.Select(m => m.Mark.Name));

            // Without the table the query fails. Run reports NoResults, and the status shows the
            // database error.
            db.Connection.Execute("DROP TABLE marks");
            Assert.Equal(SearchParameter.eSearchResult.NoResults, await worker.Run(new SearchParameter { TextToSearch = "church", What = SearchParameter.eWhat.Waypoints }));
            Assert.Contains("no such table", Status);
        }
    }
}
