using QvX.Db;
using System.Collections.Generic;

namespace LanraVia.Search
{
    public delegate void SearchFinishedDelegate(object sender, SearchResults results);

    /// <summary>
    /// The marks a search found and what it says about them.
    /// </summary>
    public class SearchResults
    {
        public List<IMarkEx> Marks { get; } = new List<IMarkEx>();

        public bool HasResult => Marks.Count > 0;

        /// <summary>
        /// How the search went, e.g. "3 found".
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// What the searched services said beside their results, e.g. that one couldn't be reached.
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// The marks are ordered by their distance from the search centre.
        /// </summary>
        public bool OrderByDist { get; set; }

        public bool SearchWasCancelled { get; set; }
    }
}
