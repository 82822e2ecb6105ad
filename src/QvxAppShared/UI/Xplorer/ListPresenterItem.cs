using Eto.Forms;
using QvX.Db;

namespace QvxAppShared.UI.Xplorer
{
    /// <summary>
    /// A row of a ListPresenter: a mark, with its text for each column (by column header).
    /// </summary>
    public abstract class ListPresenterItem : TreeGridItem
    {
        protected ListPresenterItem(IMarkEx markEx)
        {
            MarkEx = markEx;
        }

        public IMarkEx MarkEx { get; }

        public abstract string GetText(string column);

        /// <summary>
        /// What the column sorts the row by: its text, unless a row says otherwise.
        /// </summary>
        public virtual object SortValue(string column)
        {
            return GetText(column);
        }
    }
}
