/*
 * Starts the Eto application by filling the static service properties that other code reads
 * globally, then builds the main window and runs the licence, menu, maintenance and version steps
 * in a fixed order.
 */
using Eto;
using Eto.Forms;
using QvxUserShared;
using System.Linq;

namespace QvxAppShared
{
    /// <summary>
    /// The program: loads the settings and the saved account, works out the edition, builds the
    /// main window and checks the maintenance period.
    /// </summary>
    public class QvxApp : Application
    {
        /// <summary>
        /// All setters but ActualVersion's are private, so only this constructor assigns these
        /// shared instances.
        /// </summary>
        public static AppSettings Settings { get; private set; }
        public static OemConfig OemConfig { get; } = new OemConfig();
        public static VersionResults ActualVersion { get; set; }
        public static AccountManager AccountManager { get; private set; }
        public static MapsManager MapsManager { get; private set; }
        public static MainWindow MainWindow { get; private set; }
        public static ConnectionManager ConnectionManager { get; private set; }
        public static MyLocationManager MyLocationManager { get; private set; }
        public static CommandManager CommandManager { get; private set; }

        public QvxApp(Platform platform, string[] args) : base(platform)
        {
            Settings = AppSettings.Load();
            MapsManager = new MapsManager();
            ConnectionManager = new ConnectionManager();
            MyLocationManager = new MyLocationManager();
            CommandManager = new CommandManager();
            AccountManager = new AccountManager();
            // The window must exist before the following steps, since the menu loop reads its
            // Menu.
            MainForm = MainWindow = new MainWindow();
            AccountManager.CheckLicences();
            // Only top-level ButtonMenuItem entries are visited; each one's sub-items go to
            // PPQDeModuleBoard.RemoveControl.
            foreach (var menu in MainWindow.Menu.Items.OfType<ButtonMenuItem>())
                PPQDeModuleBoard.RemoveControl(menu.Items);
            MaintenanceCheck.Check();
            QvxAccount.AccountPanel.CheckForNewModulesAndQvxAppVersion();
            // When the version name is null or empty, the title falls back to the fixed text.
            MainWindow.Title = string.IsNullOrEmpty(ActualVersion.Name) ? "DrasaZa X" : ActualVersion.ToString();
        }
    }
}
