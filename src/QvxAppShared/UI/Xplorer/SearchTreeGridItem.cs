using LanraVia.Localization;
using QvX.Db;
using QvX.Geo;
using System.Globalization;

namespace QvxAppShared.UI.Xplorer
{
    /// <summary>
    /// A found mark in the search result list.
    /// </summary>
    public class SearchTreeGridItem : ListPresenterItem
    {
        public SearchTreeGridItem(IMarkEx markEx) : base(markEx)
        {
        }

        Waypoint Mark => MarkEx.Mark as Waypoint;

        /// <summary>
        /// NaN marks an item with no distance. GetText shows empty text for it, and SortValue
        /// passes NaN through.
        /// </summary>
        double Distance => MarkEx is WaypointEx w ? w.Distance : double.NaN;

        public override string GetText(string column)
        {
            if (column == AppResources.Name)
            {
                return MarkEx.Mark.Name;
            }
            if (column == AppResources.Info)
            {
                // Only waypoints have info and a deletion time; other marks give null.
                return Mark?.Info;
            }
            if (column == AppResources.TextLocation)
            {
                return Mark != null ? Units.ToStringCoo(Mark.Coordinate) : "";
            }
            if (column == AppResources.NaviDistance)
            {
                // Below 1000, whole metres are shown; otherwise kilometres with one decimal. For
                // example, 850 shows "850 m" and 1234 shows "1.2 km".
                return double.IsNaN(Distance) ? "" : Distance < 1000 ? Distance.ToString("0", CultureInfo.InvariantCulture) + " m" : (Distance / 1000).ToString("0.0", CultureInfo.InvariantCulture) + " km";
            }
            if (column == AppResources.TextSource)
            {
                return MarkEx.Mark.Source;
            }
            if (column == AppResources.TextDeletedAt)
            {
                // "g" gives the short date and time in the current culture.
                return Mark?.Datetime?.ToString("g");
            }
            return "";
        }

        public override object SortValue(string column)
        {
            return column == AppResources.NaviDistance ? Distance : base.SortValue(column);
        }
    }
}
