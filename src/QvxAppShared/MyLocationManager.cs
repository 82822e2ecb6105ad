using Eto.Forms;
using LanraVia.Localization;
using QvX.Db;
using QvX.Geo;
using System.Linq;

namespace QvxAppShared
{
    /// <summary>
    /// The own position, and the command that goes to a selected mark.
    /// </summary>
    public class MyLocationManager
    {
        public MyLocationManager()
        {
            GotoSelectionCommand = new Command((s, e) =>
            {
                if (QvxApp.CommandManager.Selection?.FirstOrDefault()?.Mark is Waypoint mark)
                {
                    QvxApp.MapsManager.Active._mapControlQvm3.Center = mark.Coordinate;
                    QvxApp.MapsManager.Active._mapControlQvm3.CursorLocation = mark.Coordinate;
                }
            })
            { MenuText = AppResources.CursorCenter };
        }

        /// <summary>
        /// The own position; null while none is known (this build has no GPS).
        /// </summary>
        public Coordinate Location { get; set; }

        /// <summary>
        /// Goes to the selected mark: the map centres on it and puts the cursor there.
        /// </summary>
        public Command GotoSelectionCommand { get; }
    }
}
