using LanraVia.Search;
using QvX.Db;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace QvxAppShared
{
    /// <summary>
    /// The databases named in the settings (Settings.Databases: file paths), each opened once.
    /// </summary>
    public class ConnectionManager
    {
        readonly Dictionary<string, ViewModel> opened = new Dictionary<string, ViewModel>();

        /// <summary>
        /// The databases a search looks in: only the current one when the search is limited to
        /// the current database or category and there is one, else all of the settings.
        /// </summary>
        public async Task<List<ViewModel>> GetDatabasesAsync(SearchParameter.eWhere where, ViewModel currDb)
        {
            if (currDb != null && (where.HasFlag(SearchParameter.eWhere.DbCurrent) || where.HasFlag(SearchParameter.eWhere.TableCurrent)))
            {
                return new List<ViewModel> { currDb };
            }
            return QvxApp.Settings.Databases.Select(Open).ToList();
        }

        ViewModel Open(string fileName)
        {
            if (!opened.TryGetValue(fileName, out ViewModel db))
            {
                db = new ViewModel(fileName);
                opened.Add(fileName, db);
            }
            return db;
        }
    }
}
