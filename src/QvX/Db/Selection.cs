using System.Collections.Generic;
using System.Linq;

namespace QvX.Db
{
    /// <summary>
    /// Where a selection was made.
    /// </summary>
    public enum SelectionCreator
    {
        SearchResult,
    }

    /// <summary>
    /// Marks the user has selected, with the database and category that new marks would go to.
    /// </summary>
    public class Selection : List<IMarkEx>
    {
        public Selection(SelectionCreator creator)
        {
            Creator = creator;
        }

        public SelectionCreator Creator { get; }

        public ViewModel DestViewmodel { get; set; }

        public Categorie DestCategorie { get; set; }

        public bool IsToursNeedFullDownload => this.Any(m => m.IsTourNeedFullDownload());
    }

    public static class MarkExExtensions
    {
        /// <summary>
        /// Only tours found on a content portal come without their full data. The marks of this
        /// program come whole from its databases and maps.
        /// </summary>
        public static bool IsTourNeedFullDownload(this IMarkEx mark)
        {
            return false;
        }
    }
}
