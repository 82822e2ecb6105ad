using Eto.Forms;
using System.Collections.Generic;
using System.Linq;

namespace QvxAppShared.UI.Xplorer
{
    /// <summary>
    /// A column of a ListPresenter: shows each row's text for its header.
    /// </summary>
    public class PresenterGridColumn : GridColumn
    {
        public PresenterGridColumn(string id, string header, TextAlignment alignment)
        {
            ID = id;
            HeaderText = header;
            Sortable = true;
            DataCell = new TextBoxCell { Binding = Binding.Delegate<ListPresenterItem, string>(item => item.GetText(header)), TextAlignment = alignment };
        }

        /// <summary>
        /// The rows ordered by this column.
        /// </summary>
        public IEnumerable<T> SortItems<T>(IEnumerable<T> items) where T : ListPresenterItem
        {
            return items.OrderBy(item => item.SortValue(HeaderText));
        }
    }
}
