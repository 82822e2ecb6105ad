using LanraVia.Search;
using QvxUserShared.QvxPremium;

namespace QvxAppShared.Search
{
    public static class WhereScopeResolver
    {
        /// <summary>
        /// The licensed module the portals of where need: the tour portal needs DownloadTours,
        /// the others Search.
        /// </summary>
        public static Installation ra5(SearchParameter.eWhere where)
        {
            return where.HasFlag(SearchParameter.eWhere.easyROUTES) ? Installation.DownloadTours : Installation.Search;
        }
    }
}
