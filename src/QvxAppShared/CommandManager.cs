using Eto.Forms;
using LanraVia.Localization;
using QvX.Db;
using QvX.Geo;
using QvxAppShared.Search;
using QvxAppShared.UI.Xplorer.Dialogs;
using System.IO;
using System.Linq;

namespace QvxAppShared
{
    /// <summary>
    /// The commands on marks the user has selected (the result list sets Selection).
    /// </summary>
    public class CommandManager
    {
        public CommandManager()
        {
            InfoCommand = new Command((s, e) => Info()) { MenuText = AppResources.Info };
            SaveNewCommand = new Command((s, e) => SaveNew()) { MenuText = AppResources.AppBarSaveText };
            ShowInXplorerCommand = new Command((s, e) => ShowInXplorer()) { MenuText = AppResources.TextShowInDb };
            ShowInMapCommand = new Command((s, e) => ShowInMap()) { MenuText = AppResources.AppBarShowInMap };
            CopyCommand = new Command((s, e) => Copy()) { MenuText = AppResources.AppBarCopy };
            DeleteCommand = new Command((s, e) => Delete()) { MenuText = AppResources.AppBarDeleteButtonText };
            RenameCommand = new Command((s, e) => Rename()) { MenuText = AppResources.RenameText };
        }

        public Selection Selection { get; set; }

        public Command InfoCommand { get; }
        public Command SaveNewCommand { get; }
        public Command ShowInXplorerCommand { get; }
        public Command ShowInMapCommand { get; }
        public Command CopyCommand { get; }
        public Command DeleteCommand { get; }
        public Command RenameCommand { get; }

        WaypointEx Selected => Selection?.FirstOrDefault() as WaypointEx;

        static string Describe(Waypoint mark)
        {
            return mark.Name + "\n" + Units.ToStringCoo(mark.Coordinate) + (string.IsNullOrEmpty(mark.Info) ? "" : "\n" + mark.Info);
        }

        /// <summary>
        /// Shows name, position and info of the selected mark.
        /// </summary>
        void Info()
        {
            if (Selected?.Mark is Waypoint mark)
            {
                Helper.ShowMessage(Describe(mark), MessageBoxType.Information);
            }
        }

        /// <summary>
        /// Saves the selected marks as new marks in the first database of the settings.
        /// </summary>
        async void SaveNew()
        {
            ViewModel db = (await QvxApp.ConnectionManager.GetDatabasesAsync(LanraVia.Search.SearchParameter.eWhere.None, null)).FirstOrDefault();
            if (db == null || Selection == null)
            {
                return;
            }
            foreach (Waypoint mark in Selection.Select(m => m.Mark).OfType<Waypoint>())
            {
                db.Connection.Insert(new Waypoint { Datatype = mark.Datatype, Name = mark.Name, Info = mark.Info, Lat = mark.Lat, Lon = mark.Lon, Datetime = mark.Datetime, Source = mark.Source });
            }
        }

        /// <summary>
        /// Shows the database file of the selected mark in the file manager.
        /// </summary>
        void ShowInXplorer()
        {
            if (Selected?.Viewmodel != null)
            {
                Helper.OpenUrl(Path.GetDirectoryName(Path.GetFullPath(Selected.Viewmodel.FileName)));
            }
        }

        /// <summary>
        /// Centres the map on the selected mark.
        /// </summary>
        void ShowInMap()
        {
            if (Selected?.Mark is Waypoint mark)
            {
                QvxApp.MapsManager.Active._mapControlQvm3.Center = mark.Coordinate;
            }
        }

        /// <summary>
        /// Puts name, position and info of the selected marks on the clipboard.
        /// </summary>
        void Copy()
        {
            if (Selection != null)
            {
                new Clipboard().Text = string.Join("\n\n", Selection.Select(m => m.Mark).OfType<Waypoint>().Select(Describe));
            }
        }

        /// <summary>
        /// Marks the selected marks of a database as deleted, after asking.
        /// </summary>
        void Delete()
        {
            var marks = Selection?.OfType<WaypointEx>().Where(m => m.Viewmodel != null && m.Mark is Waypoint).ToList();
            if (marks == null || marks.Count == 0 || !Helper.AskYesNo(string.Format(AppResources.AskDelete, string.Join(", ", marks.Select(m => m.Mark.Name))), null, MessageBoxDefaultButton.No))
            {
                return;
            }
            foreach (WaypointEx m in marks)
            {
                Waypoint mark = (Waypoint)m.Mark;
                mark.Deleted = true;
                m.Viewmodel.Connection.Update(mark);
            }
        }

        /// <summary>
        /// Asks for a new name of the selected mark and keeps it in its database.
        /// </summary>
        async void Rename()
        {
            WaypointEx selected = Selected;
            if (!(selected?.Mark is Waypoint mark))
            {
                return;
            }
            string name = await Ask.ForTextAsync(AppResources.RenameText, mark.Name);
            if (name == null)
            {
                return;
            }
            mark.Name = name;
            selected.Viewmodel?.Connection.Update(mark);
            await MultiSearchControl.InstanceCreate.UpdateAfterChange(Selection, null, WhatsChanging.Name);
        }
    }
}
